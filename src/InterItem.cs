using System.Collections.Generic;

namespace InterMsg
{
    // One item instance: what this copy adds on top of its definition.
    public class InterItem
    {
        public int mTypeID;
        public int mAddAC, mAddACMax, mAddMAC, mAddMACMax;
        public int mAddDC, mAddDCMax, mAddMC, mAddMCMax, mAddSC, mAddSCMax;
        public int mUpdAC, mUpdMAC, mUpdDC, mUpdMC, mUpdSC;
        public int mAddHp, mAddMp;
        public int mLuck, mPAccuracy, mPDodge, mCritRate;
        // Wash bonus as read for the main character.
        public int mWashPrayflags, mWashPrayAdd;
        // Wash bonus as read for any other target.
        public int washprayflags, washprayadd;
        // Named plus attributes ("mACMax", "Accuracy", "AntiPosion", ...).
        public Dictionary<string, int> mPlusAttr = new Dictionary<string, int>();
    }
}
