namespace InterMsg
{
    // The player's own character.
    public class InterMainCharacter
    {
        public int mID;
        public InterWingRefineAttributes mWingRefineAttributes;
    }
}
