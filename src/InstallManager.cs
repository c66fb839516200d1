/*
 * Base for bonus installers. Init caches the shared form stack and app data singletons, subclasses
 * supply the rate table and apply bonuses, and the base renders that table as CSV. fm_ and apdat_
 * stay null until Init runs.
 */
using form;
using system.install.ui;

namespace system.install {
	/** インストールボーナス管理の基底。 */
	public abstract class InstallManager {
		/// <summary>
		/// One static slot that every subclass shares.
		/// </summary>
		protected static InstallManager instance_;
		protected int LAYOUT_ID;
		protected string BONUS_NAME;
		protected int BONUS_MAX;
		protected FormManager fm_;
		protected game.AppData apdat_;

		/** 初期化。 */
		public virtual void Init() {
			fm_ = FormManager.GetInstance();
			apdat_ = game.AppData.GetInstance();
		}

		/** ボーナステーブルを返す。 */
		internal abstract int[][] GetBonusItemRateTable();

		/** ボーナステーブルをCSVで返す。 */
		public string GetBonusItemRateCsv() {
			// Rows {0,100} and {100,20} become "0,100\n100,20", with no trailing newline; an empty
			// table gives an empty string.
			return string.Join("\n", GetBonusItemRateTable().Select(row => string.Join(",", row)));
		}

		/** ボーナスを消化する。 */
		public abstract bool ExecuteApplyBonus(BonusItem item);

		/** ボーナスアイテムをプレイヤーに反映。 */
		public virtual void Provisioning(BonusItem item) {
		}
	}
}
