/*
 * Holds the label texts that begin each tooltip line, each ending in a colon so that the number
 * follows directly.
 */
namespace InterMsg
{
    // Tooltip labels.
    public static class PromptString
    {
        /// <summary>
        /// The tests match these exact texts, so changing a label changes the expected tooltip
        /// output.
        /// </summary>
        public const string cItemTipAC = "防御:";
        public const string cItemTipMAC = "魔御:";
        public const string cItemTipDC = "攻击:";
        public const string cItemTipMC = "魔法:";
        public const string cItemTipSC = "道术:";
        public const string cItemTipLuck = "幸运:";
        public const string cItemTipUnluck = "不幸:";
        public const string cItemTipAcc = "准确:";
        public const string cItemTipDodge = "敏捷:";
        public const string cItemCriteRate = "暴击率:";
        public const string cItemTipMDodge = "防魔:";
        public const string cItemTipPosionDodge = "防毒:";
        public const string cItemTipHpRecover = "体力恢复:";
        public const string cItemTipMPRecover = "魔法恢复:";
        public const string cItemTipPosionRecover = "抗毒恢复:";
        public const string cItemTipMaxHp = "血量:";
        public const string cItemTipMaxMp = "魔量:";
        /// <summary>
        /// Labels for the wing refinement section. Several share their text with item labels above:
        /// cTipWingAttack with cItemTipDC, cTipWingMac with cItemTipMAC, cTipWingAc with
        /// cItemTipAC, cTipWingAcc with cItemTipAcc, and cTipWingLucky with cItemTipLuck.
        /// </summary>
        public const string cTipWingLevel = "翅膀等级:";
        public const string cTipWingLife = "生命:";
        public const string cTipWingAttack = "攻击:";
        public const string cTipWingMac = "魔御:";
        public const string cTipWingAc = "防御:";
        public const string cTipWingDod = "闪避:";
        public const string cTipWingAcc = "准确:";
        public const string cTipWingCr = "暴击:";
        public const string cTipWingLucky = "幸运:";
    }
}
