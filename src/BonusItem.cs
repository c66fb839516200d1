/*
 * Holds one integer bonus value, which the primary constructor captures and GetBonusValue returns
 * unchanged.
 */
namespace system.install.ui {
	/** プレイヤーが得たボーナス。 */
	public class BonusItem(int value) {
		/** ボーナス値を返す。 */
		public int GetBonusValue() {
			return value;
		}
	}
}
