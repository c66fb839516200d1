/*
 * Lazily created singleton install manager that sets its layout ID and bonus limits in the
 * constructor, picks a CSV bonus rate table by layout ID, and applies a bonus by pushing a dialog,
 * crediting gold points to the player, then running the base provisioning.
 */
using UnityEngine;
using system.install.ui;
using form;

namespace system.install {
	//======================================================================
	/**
	 * インストールまとめ。
	 */
    public class MyInstall : InstallManager {

		//------------------------------------------------------------------
		/** 
		 * コンストラクタ。
		 */
		MyInstall() {
			// With 0 here, GetBonusItemRateTable takes its two-row branch unless LAYOUT_ID is
			// changed later.
			LAYOUT_ID		= 0;	//レファレンス レイアウト   インストールレイアウト

			BONUS_NAME = "ﾒﾀﾞﾙ";
			BONUS_MAX = 100;
		}

		//------------------------------------------------------------------
		/** 
		 * ボーナステーブルを返す。CSV出力用
		 */
		internal override int[][] GetBonusItemRateTable() {
				// Layout 99 gets a single one-element row; every other ID gets two two-element
				// rows.
				if (LAYOUT_ID == 99) {
					return (new int[][]{
						new int[]{20, },//ポイント
					});
				} else {
					return (new int[][]{
						new int[]{0, 100},//ポイント
						new int[]{100, 20},//プラチナキー
					});
				}
		}

        //------------------------------------------------------------------
		/**
		 * インスタンスゲッタ
		 */
		public new static MyInstall GetInstance() {
			// The first call creates the instance; later calls return the stored one.
			if (instance_ == null) {
				instance_ = new MyInstall();
			}
			return (MyInstall)instance_;
		}
		
        //------------------------------------------------------------------
		/**
		 * 初期化。
		 */
		public override void Init() {
			base.Init();
		}

        //-----------------------------------
		//!< ボーナスを消化する
		public override bool ExecuteApplyBonus(BonusItem item) {
			
			// The dialog is pushed before the player is credited.
			fm_.Push(SubForm.CreateGoldGetDialog(item.GetBonusValue(), 1, false));//ポイント

			Provisioning(item);
			return true;
		}

        //-----------------------------------
		//!< ボーナスアイテムをプレイヤーに反映
		public override void Provisioning(BonusItem item) {
			// Adds the item's bonus value to the player's GOLD points, then the base class handles
			// its own part.
			apdat_.player_.AddResearchPoint(
				1,
				game.Player.POINT.GOLD,
				item.GetBonusValue(),
				SubForm.GET_COIN_TYPE.BRIRILIN_CLUB
				);
			base.Provisioning(item);
		}
    }
}
