namespace InterMsg
{
    // The main character's wing refinement.
    public class InterWingRefineAttributes
    {
        public int mRefineLevel, mHP, mAttack, mMac, mAc, mDod, mAcc, mCr, mLuck;
    }
}
