/*
 * Keeps per-type point totals on the one Player held by a lazily created AppData singleton.
 */
namespace game {
	/** アプリデータ。 */
	public class AppData {
		static AppData instance_;
		public Player player_ = new Player();

		/** インスタンスゲッタ */
		public static AppData GetInstance() {
			// Created on the first call and reused after that.
			return instance_ ??= new AppData();
		}
	}

	/** プレイヤー。 */
	public class Player {
		public enum POINT { GOLD }

		public Dictionary<POINT, int> point_ = new();

		/** ポイントを加算する。 */
		public void AddResearchPoint(int num, POINT type, int value, form.SubForm.GET_COIN_TYPE coin) {
			// A missing key counts as 0, so adding 30 and then 70 leaves 100.
			point_[type] = point_.GetValueOrDefault(type) + value;
		}
	}
}
