/*
 * Builds dialogs that carry only a text string and keeps them on a singleton stack, so the newest
 * dialog is read with Peek.
 */
namespace form {
	/** ダイアログ。 */
	public class SubForm {
		public enum GET_COIN_TYPE { BRIRILIN_CLUB }

		public string text_;

		/** ゴールド獲得ダイアログを作る。 */
		public static SubForm CreateGoldGetDialog(int gold, int num, bool close) {
			// Only gold goes into the text: 70 gives "ゴールドを70獲得".
			return new SubForm { text_ = "ゴールドを" + gold + "獲得" };
		}
	}

	/** フォームのスタック。 */
	public class FormManager : Stack<SubForm> {
		static FormManager instance_;

		/** インスタンスゲッタ */
		public static FormManager GetInstance() {
			return instance_ ??= new FormManager();
		}
	}
}
