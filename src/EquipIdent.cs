namespace InterMsg
{
    // The flag numbers an item's data carries in mWashPrayflags / washprayflags.
    public enum EquipIdent
    {
        IDENT_AC = 1,
        IDENT_AC_PLUS,
        IDENT_MAC,
        IDENT_MAC_PLUS,
        IDENT_DC,
        IDENT_DC_PLUS,
        IDENT_MC,
        IDENT_MC_PLUS,
        IDENT_SC,
        IDENT_SC_PLUS,
        IDENT_HP,
    }
}
