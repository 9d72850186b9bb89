/*
 * Holds the stats shared by every copy of an item and sorts type IDs: 50 through 54 count as mount
 * gear, and only 40 counts as wing gear.
 */
namespace InterMsg
{
    // An item definition: the stats every copy of the item shares.
    public class InterItemDef
    {
        public const int cTypeWing = 40;
        public const int cTypeMountFirst = 50;
        public const int cTypeMountLast = 54;

        public int mTypeID;
        public int mAC, mACMax, mMAC, mMACMax;
        public int mDC, mDCMax, mMC, mMCMax, mSC, mSCMax;
        public int mLuck, mCurse, mAccuracy, mDodge;
        public int mAntiMagic, mAntiPoison;
        public int mHpRecover, mMpRecover, mPoisonRecover;
        public int mMaxHp, mMaxMp, mMaxHpPres, mMaxMpPres;

        public static bool IsMounstEquip(int typeId)
        {
            // Both ends are inclusive, so 50 and 54 return true and 55 does not.
            return typeId >= cTypeMountFirst && typeId <= cTypeMountLast;
        }

        public static bool IsWingEquip(int typeId)
        {
            return typeId == cTypeWing;
        }
    }
}
