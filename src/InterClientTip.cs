/*
 * Builds the attribute lines of an equipment tooltip as one string, with "<br>" between lines, and
 * builds a separate block of wing refine stats. tip_make_equip_base first picks a single wash
 * bonus from the item, using one of two field pairs chosen by targetId. It then takes one of four
 * branches: a comparison view or a plain view, each split into mount gear and other gear. Each
 * branch calls a formatting helper once per attribute and keeps only the non-empty results.
 * tip_make_wing_refine_desp reads the main character's wing refine record rather than the item,
 * and returns a block in which every line starts with "<br>".
 */
namespace InterMsg
{
    public partial class InterClient
    { 
		//描述:生成物品基础属性
        string tip_make_equip_base(InterItem item, InterItemDef item_define, InterItem item_Icontrast, InterItemDef item_contrast, bool ChangeColor,int targetId)
        {
            // Accumulates the finished lines. It stays "" if every helper returns an empty string,
            // so callers can receive an empty tooltip section.
            string ret = "";
            string tmp;
            // The wash_* values start at zero and at most one of them is set below. Every
            // attribute line that takes a wash argument therefore gets 0, except the single
            // attribute the item's wash flag names.
            int     tmp_luck, wash_dc = 0;
		    int	wash_mc = 0, wash_sc = 0, wash_ac = 0;
		    int	wash_mac = 0, wash_ac_plus = 0, wash_mac_plus = 0;
		    int	wash_hp = 0;     //守护提升的值
            int wash_mc_plus = 0, wash_sc_plus = 0;
            int wash_dc_plus = 0;
            // contrast_luck is only assigned and read inside the comparison branches, so it needs
            // no initial value for the plain branches.
            int contrast_luck ;
            // Chooses where the wash bonus comes from. When the tooltip is for the main character,
            // or targetId is -1, the mWashPray* fields are used; any other target uses the
            // washpray* fields. mMainCharacter is dereferenced here on every call, so it must be
            // non-null even when targetId is -1.
            if (targetId == mMainCharacter.mID || targetId == -1)
            {
                // Exactly one wash variable receives mWashPrayAdd, chosen by the flag. A flag
                // value that matches no case leaves all wash bonuses at 0. For example, flag
                // IDENT_DC_PLUS with an add of 4 sets only wash_dc_plus to 4.
                switch (item.mWashPrayflags)
                {
                    // The plain IDENT_* cases feed the lower-bound wash slot of an attribute, and
                    // the *_PLUS cases feed the upper-bound slot. wash_hp goes only to the max-HP
                    // lines.
                    case (int)EquipIdent.IDENT_AC: wash_ac = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_AC_PLUS:
                        wash_ac_plus = item.mWashPrayAdd;
                        break;

                    case (int)EquipIdent.IDENT_MAC:
                        wash_mac = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_MAC_PLUS:
                        wash_mac_plus = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_DC:
                        wash_dc = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_DC_PLUS:
                        wash_dc_plus = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_MC:
                        wash_mc = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_MC_PLUS:
                        wash_mc_plus = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_SC:
                        wash_sc = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_SC_PLUS:
                        wash_sc_plus = item.mWashPrayAdd;
                        break;
                    case (int)EquipIdent.IDENT_HP:
                        wash_hp = item.mWashPrayAdd;
                        break;
                }
            }
            else
            {
                // Same mapping as the branch above, but read from the washprayflags/washprayadd
                // pair used when the tooltip describes another target. Keep the two switches in
                // step when adding a flag.
                switch (item.washprayflags)
                {
                    case (int)EquipIdent.IDENT_AC: wash_ac = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_AC_PLUS:
                        wash_ac_plus = item.washprayadd;
                        break;

                    case (int)EquipIdent.IDENT_MAC:
                        wash_mac = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_MAC_PLUS:
                        wash_mac_plus = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_DC:
                        wash_dc = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_DC_PLUS:
                        wash_dc_plus = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_MC:
                        wash_mc = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_MC_PLUS:
                        wash_mc_plus = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_SC:
                        wash_sc = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_SC_PLUS:
                        wash_sc_plus = item.washprayadd;
                        break;
                    case (int)EquipIdent.IDENT_HP:
                        wash_hp = item.washprayadd;
                        break;
                }
            }

            // The comparison view needs both the compared item instance (item_Icontrast) and its
            // definition (item_contrast). If either is null, the plain view below is used even
            // when ChangeColor is true.
            if (ChangeColor == true &&
		        item_Icontrast != null && item_contrast != null)
            {
                // Mount gear takes its ranges only from the item's own mAdd* and mAddMax* fields.
                // Wash and upgrade bonuses (wash_*, mUpd*) are never applied to it.
                if (InterItemDef.IsMounstEquip(item_define.mTypeID))
                {
                    // Mount comparison for the AC line. The arguments are the definition's base,
                    // the item's own add, the definition's max, the item's own max add, and the
                    // plus bonus looked up by the "mACMax" key. The last argument is only the
                    // compared definition's mACMax, so the compared item's own adds are not part
                    // of this comparison.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipAC, item_define.mAC, item.mAddAC,
                        item_define.mACMax, item.mAddACMax, get_equip_plus_attr(item, item_define, "mACMax"), item_contrast.mACMax);
                    // Shared join pattern. An empty result is skipped, and "<br>" is written only
                    // when something already precedes it. This leaves no leading, trailing or
                    // doubled separators. Every attribute block below repeats this shape.
                    if(tmp.Length> 0 ) 
                    {
				        if( ret.Length > 0 ) {
					        ret += "<br>";
				        }
				        ret += tmp;
			        }
                    // Magic defence line, built exactly like the AC line but from the *MAC fields
                    // and the "mMACMax" key.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipMAC, item_define.mMAC, item.mAddMAC,
                        item_define.mMACMax, item.mAddMACMax, get_equip_plus_attr(item, item_define, "mMACMax"), item_contrast.mMACMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Attack (DC) line, same argument order as AC, from the *DC fields.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipDC, item_define.mDC, item.mAddDC,
                        item_define.mDCMax, item.mAddDCMax, get_equip_plus_attr(item, item_define, "mDCMax"), item_contrast.mDCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // MC line, same argument order, from the *MC fields.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipMC, item_define.mMC, item.mAddMC,
                        item_define.mMCMax, item.mAddMCMax, get_equip_plus_attr(item, item_define, "mMCMax"), item_contrast.mMCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // SC line, the last of the five ranged attributes. Every branch emits these
                    // five in the same order before the luck line.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipSC, item_define.mSC, item.mAddSC,
                        item_define.mSCMax, item.mAddSCMax, get_equip_plus_attr(item, item_define, "mSCMax"), item_contrast.mSCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Net luck equals the definition's luck plus the item's own luck minus the
                    // definition's curse. For example, 3 + 1 - 5 gives -1, which selects the
                    // unluck line below.
                    tmp_luck = item_define.mLuck + item.mLuck - item_define.mCurse;
                    // The compared side uses the same formula. Its luck comes from the definition
                    // plus the instance, and its curse comes from the compared definition only.
                    contrast_luck = item_contrast.mLuck + item_Icontrast.mLuck;
                    contrast_luck -= item_contrast.mCurse;
                    // A net luck of exactly 0 produces neither a luck nor an unluck line.
                    if (tmp_luck > 0)
                    {
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipLuck,
                            tmp_luck, 0, contrast_luck, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);//幸运
                        if (tmp.Length > 0) 
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    else if (tmp_luck < 0)
                    {
                        // For unlucky items both sides are negated, so the helper gets a positive
                        // magnitude. Continuing the example, 1 is shown, and a compared net luck
                        // of 2 is passed as -2.
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipUnluck,
                            -tmp_luck, 0, -contrast_luck, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);	//不幸物品
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Accuracy is summed from the definition and the item's own mPAccuracy. The
                    // compared value is summed the same way from item_contrast and item_Icontrast.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipAcc,
                        item_define.mAccuracy + item.mPAccuracy, 0, item_contrast.mAccuracy + item_Icontrast.mPAccuracy,
                        "", get_equip_plus_attr(item, item_define, "Accuracy"), 0);//准确
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Dodge uses the same definition-plus-instance sum as accuracy, with the
                    // "Dodge" bonus key.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipDodge,
                        item_define.mDodge + item.mPDodge, 0, item_contrast.mDodge + item_Icontrast.mPDodge,
                        "", get_equip_plus_attr(item, item_define, "Dodge"), 0);//敏捷
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Crit rate is read only from the item instance, not the definition. The line
                    // appears only when that value is positive. Its plus and wash arguments are
                    // fixed at 0, so no crit bonus from get_equip_plus_attr is shown.
                    if (item.mCritRate > 0)
                    {
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemCriteRate,
                            item.mCritRate, 0, item_Icontrast.mCritRate,
                            "", 0, 0);//暴击率
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Anti-magic is divided by mMaxMagicAnti and then multiplied by 100, in that
                    // order, and shown with a "%" suffix. The same scaling is applied to the
                    // compared value and to the plus bonus, so all three share one unit.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMDodge,
                        item_define.mAntiMagic / mMaxMagicAnti * 100, 0, item_contrast.mAntiMagic / mMaxMagicAnti * 100,
                        "%", get_equip_plus_attr(item, item_define, "AntiMagic") / mMaxMagicAnti * 100, 0);//防魔
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Anti-poison is multiplied by 10 for its own value, the compared value and
                    // the bonus alike, then shown with "%".
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipPosionDodge,
                        item_define.mAntiPoison * 10, 0, item_contrast.mAntiPoison * 10,
                        "%", get_equip_plus_attr(item, item_define, "AntiPosion") * 10, 0);//防毒
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // HP, MP and poison recovery lines come only from the definitions plus their
                    // bonus keys, with the instance add and wash fixed at 0.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipHpRecover,
                        item_define.mHpRecover, 0, item_contrast.mHpRecover,
                        "%", get_equip_plus_attr(item, item_define, "HpRecover"), 0);//体力恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMPRecover,
                        item_define.mMpRecover, 0, item_contrast.mMpRecover,
                        "%", get_equip_plus_attr(item, item_define, "MpRecover"), 0);//魔法恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipPosionRecover,
                        item_define.mPoisonRecover, 0, item_contrast.mPoisonRecover,
                        "%", get_equip_plus_attr(item, item_define, "PosionRecover"), 0);//抗毒恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Max HP is the only line that takes the HP wash bonus (wash_hp) as its last
                    // argument. The matching max MP line passes 0.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxHp,
                        item_define.mMaxHp, item.mAddHp,
                        item_contrast.mMaxHp, "", get_equip_plus_attr(item, item_define, "MaxHP"), wash_hp);//血量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Max MP takes the item's mAddMp as its instance add but always passes 0 as
                    // its wash argument.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxMp,
                        item_define.mMaxMp, item.mAddMp,
                        item_contrast.mMaxMp, "", get_equip_plus_attr(item, item_define, "MaxMP"), 0);//魔量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The percentage max-HP line reuses the cItemTipMaxHp label. It differs from
                    // the flat max-HP line only by its "%" suffix and by reading mMaxHpPres.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxHp,
                        item_define.mMaxHpPres, 0,
                        item_contrast.mMaxHpPres, "%", get_equip_plus_attr(item, item_define, "MaxHPPres"), 0);//体力
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The percentage max-MP line likewise reuses the cItemTipMaxMp label, with the
                    // "%" suffix.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxMp,
                        item_define.mMaxMpPres, 0,
                        item_contrast.mMaxMpPres, "%", get_equip_plus_attr(item, item_define, "MaxMPPres"), 0);//魔法
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }
                }
                else
                {
                    // Non-mount comparison for AC. The lower-bound add is the wash bonus alone.
                    // The upper-bound add is the item's mAddAC plus wash_ac_plus, and the plus
                    // slot is mUpdAC plus the looked-up bonus. For example, mAddAC 3 with
                    // wash_ac_plus 2 and mUpdAC 1 passes 5 and 1 + bonus.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipAC, item_define.mAC, wash_ac,
                        item_define.mACMax, item.mAddAC + wash_ac_plus, item.mUpdAC + get_equip_plus_attr(item, item_define, "mACMax"), item_contrast.mACMax);
                    if(tmp.Length> 0 ) 
                    {
				        if( ret.Length > 0 ) {
					        ret += "<br>";
				        }
				        ret += tmp;
			        }
                    // Same mapping as AC for magic defence. wash_mac feeds the lower add, and
                    // mAddMAC + wash_mac_plus feeds the upper add.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipMAC,item_define.mMAC, wash_mac,
                        item_define.mMACMax, item.mAddMAC + wash_mac_plus, item.mUpdMAC + get_equip_plus_attr(item, item_define, "mMACMax"), item_contrast.mMACMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Attack range. An IDENT_DC wash raises the lower add, while IDENT_DC_PLUS
                    // adds to the upper add.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipDC, item_define.mDC, wash_dc,
                        item_define.mDCMax, item.mAddDC + wash_dc_plus, item.mUpdDC + get_equip_plus_attr(item, item_define, "mDCMax"), item_contrast.mDCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // MC range, mapped like DC, with wash_mc and wash_mc_plus.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipMC, item_define.mMC, wash_mc,
                        item_define.mMCMax, item.mAddMC + wash_mc_plus, item.mUpdMC + get_equip_plus_attr(item, item_define, "mMCMax"), item_contrast.mMCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // SC range, mapped like DC, with wash_sc and wash_sc_plus.
                    tmp = tip_make_equip_contrastColor(PromptString.cItemTipSC, item_define.mSC, wash_sc,
                        item_define.mSCMax, item.mAddSC + wash_sc_plus, item.mUpdSC + get_equip_plus_attr(item, item_define, "mSCMax"), item_contrast.mSCMax);
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Luck is computed exactly as in the mount comparison branch. Upgrade and wash
                    // values never enter it.
                    tmp_luck = item_define.mLuck + item.mLuck - item_define.mCurse;
                    contrast_luck = item_contrast.mLuck + item_Icontrast.mLuck;
                    contrast_luck -= item_contrast.mCurse;
                    if (tmp_luck > 0)
                    {
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipLuck,
                            tmp_luck, 0, contrast_luck,  "", get_equip_plus_attr(item, item_define, "mLuck"), 0);//幸运
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    else if (tmp_luck < 0)
                    {
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipUnluck,
                            -tmp_luck, 0, -contrast_luck, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);	//不幸物品
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    // From accuracy onward this branch passes the same arguments as the mount
                    // comparison branch. Mount and non-mount gear differ only in the five ranged
                    // attributes.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipAcc,
                        item_define.mAccuracy + item.mPAccuracy, 0, item_contrast.mAccuracy + item_Icontrast.mPAccuracy,
                        "", get_equip_plus_attr(item, item_define, "Accuracy"), 0);//准确
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipDodge,
                        item_define.mDodge + item.mPDodge, 0, item_contrast.mDodge + item_Icontrast.mPDodge,
                        "", get_equip_plus_attr(item, item_define, "Dodge"), 0);//敏捷
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Crit rate again appears only when positive and compares against the compared
                    // instance's own mCritRate.
                    if (item.mCritRate > 0)
                    {
                        tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemCriteRate,
                            item.mCritRate, 0, item_Icontrast.mCritRate,
                            "", 0, 0);//暴击率
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Anti-magic uses the same divide-then-multiply scaling by mMaxMagicAnti as in
                    // the mount branch.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMDodge,
                        item_define.mAntiMagic / mMaxMagicAnti * 100, 0, item_contrast.mAntiMagic / mMaxMagicAnti * 100,
                        "%", get_equip_plus_attr(item, item_define, "AntiMagic") / mMaxMagicAnti * 100, 0);//防魔
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Anti-poison is scaled by 10 on all three values before the "%" suffix.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipPosionDodge,
                        item_define.mAntiPoison * 10, 0, item_contrast.mAntiPoison * 10, 
                        "%", get_equip_plus_attr(item, item_define, "AntiPosion") * 10, 0);//防毒
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Recovery lines take no instance add and no wash bonus here either.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipHpRecover,
                        item_define.mHpRecover, 0, item_contrast.mHpRecover,
                        "%", get_equip_plus_attr(item, item_define, "HpRecover"), 0);//体力恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMPRecover,
                        item_define.mMpRecover, 0, item_contrast.mMpRecover,
                        "%", get_equip_plus_attr(item, item_define, "MpRecover"), 0);//魔法恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipPosionRecover,
                        item_define.mPoisonRecover, 0, item_contrast.mPoisonRecover,
                        "%", get_equip_plus_attr(item, item_define, "PosionRecover"), 0);//抗毒恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The flat max-HP line is the one place wash_hp reaches. Together with mAddHp,
                    // it means a max-HP line can show an item-specific add even when the
                    // definition's base is unchanged.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxHp,
                        item_define.mMaxHp, item.mAddHp,
                        item_contrast.mMaxHp, "", get_equip_plus_attr(item, item_define, "MaxHP"), wash_hp);//血量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Flat max MP passes the instance's mAddMp, with the wash argument fixed at 0.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxMp,
                        item_define.mMaxMp, item.mAddMp,
                        item_contrast.mMaxMp, "", get_equip_plus_attr(item, item_define, "MaxMP"), 0);//魔量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Percentage max HP, under the same label as flat max HP.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxHp,
                        item_define.mMaxHpPres, 0,
                        item_contrast.mMaxHpPres, "%", get_equip_plus_attr(item, item_define, "MaxHPPres"), 0);//体力
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Percentage max MP closes the comparison view. Its order matches the other
                    // branches.
                    tmp = tip_make_equip_base_adv_contrastColor(PromptString.cItemTipMaxMp,
                        item_define.mMaxMpPres, 0,
                        item_contrast.mMaxMpPres, "%", get_equip_plus_attr(item, item_define, "MaxMPPres"), 0);//魔法
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }
                }
            }
            else
            {
                // Plain view, reached when ChangeColor is false or either compared object is null.
                // The same mount check decides which fields feed the ranged attributes.
                if (InterItemDef.IsMounstEquip(item_define.mTypeID))
                {
                    // tip_make_equip_base_base takes the same first six values as the comparison
                    // helper, without the compared maximum. For mount gear these are the
                    // definition's base and max plus the item's mAdd* and mAddMax* fields.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipAC, item_define.mAC,
                        item.mAddAC, item_define.mACMax, item.mAddACMax,
                        get_equip_plus_attr(item, item_define, "mACMax"));
                    // Same skip-empty, separator-only-between-lines join as in the comparison
                    // branches.
                    if(tmp.Length> 0 ) {
				        if( ret.Length > 0 ) {
					        ret += "<br>";
				        }
				        ret += tmp;
			        }

                    // Magic defence for mount gear from the *MAC fields and the "mMACMax" key.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipMAC, item_define.mMAC,
                        item.mAddMAC, item_define.mMACMax, item.mAddMACMax,
                        get_equip_plus_attr(item, item_define, "mMACMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Attack for mount gear from the *DC fields.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipDC, item_define.mDC,
                        item.mAddDC, item_define.mDCMax, item.mAddDCMax,
                        get_equip_plus_attr(item, item_define, "mDCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // MC for mount gear from the *MC fields.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipMC, item_define.mMC,
                        item.mAddMC, item_define.mMCMax, item.mAddMCMax,
                        get_equip_plus_attr(item, item_define, "mMCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // SC for mount gear from the *SC fields.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipSC, item_define.mSC,
                        item.mAddSC, item_define.mSCMax, item.mAddSCMax,
                        get_equip_plus_attr(item, item_define, "mSCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // No compared luck is computed in the plain view. Only the sign of tmp_luck
                    // selects between the luck line, the unluck line or no line.
                    tmp_luck = item_define.mLuck + item.mLuck - item_define.mCurse;
                    if (tmp_luck > 0)
                    {
                        tmp = tip_make_equip_base_adv(PromptString.cItemTipLuck, tmp_luck, 0, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);//幸运
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    else if (tmp_luck < 0)
                    {
                        // The magnitude is negated here too, so the unluck helper receives a
                        // positive value.
                        tmp = tip_make_equip_base_adv(PromptString.cItemTipUnluck, -tmp_luck, 0, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);	//不幸物品
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    // tip_make_equip_base_adv takes the value, the instance add, the suffix, the
                    // plus bonus and the wash bonus, in the same order as the comparison helper
                    // but without the compared value.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipAcc,
                        item_define.mAccuracy + item.mPAccuracy, 0, "",
                        get_equip_plus_attr(item, item_define, "Accuracy"), 0);//准确
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv(PromptString.cItemTipDodge,
                        item_define.mDodge + item.mPDodge, 0, "",
                        get_equip_plus_attr(item, item_define, "Dodge"), 0);//敏捷
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Crit rate is shown only when the item instance's mCritRate is positive, with
                    // no bonus.
                    if (item.mCritRate > 0)
                    {
                        tmp = tip_make_equip_base_adv(PromptString.cItemCriteRate,
                            item.mCritRate, 0,
                            "", 0, 0);//暴击率
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Anti-magic is divided by mMaxMagicAnti, then multiplied by 100, with a "%"
                    // suffix.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMDodge,
                        item_define.mAntiMagic / mMaxMagicAnti * 100, 0,
                        "%", get_equip_plus_attr(item, item_define, "AntiMagic") / mMaxMagicAnti * 100, 0);//防魔
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Anti-poison is multiplied by 10 and shown with "%".
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipPosionDodge,
                        item_define.mAntiPoison * 10, 0,
                        "%", get_equip_plus_attr(item, item_define, "AntiPosion") * 10, 0);//防毒
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The recovery lines pass 0 for the instance add and the wash bonus, with "%"
                    // as the suffix.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipHpRecover,
                        item_define.mHpRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "HpRecover"), 0);//体力恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMPRecover,
                        item_define.mMpRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "MpRecover"), 0);//魔法恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv(PromptString.cItemTipPosionRecover,
                        item_define.mPoisonRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "PosionRecover"), 0);//抗毒恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The HP wash bonus (wash_hp) is passed only on this max-HP line.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxHp,
                        item_define.mMaxHp, item.mAddHp,
                        "", get_equip_plus_attr(item, item_define, "MaxHP"), wash_hp);//血量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Max MP takes the instance's mAddMp, and its wash argument is 0.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxMp,
                        item_define.mMaxMp, item.mAddMp,
                        "", get_equip_plus_attr(item, item_define, "MaxMP"), 0);//魔量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The percentage max-HP line reuses the flat max-HP label.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxHp,
                        item_define.mMaxHpPres, 0,
                        "%", get_equip_plus_attr(item, item_define, "MaxHPPres"), 0);//体力
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxMp,
                        item_define.mMaxMpPres, 0,
                        "%", get_equip_plus_attr(item, item_define, "MaxMPPres"), 0);//魔法
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }
                }
                else
                {
                    // Plain non-mount AC. Wash_ac is the lower add, mAddAC + wash_ac_plus is the
                    // upper add, and mUpdAC + bonus is the plus slot. For example, an
                    // IDENT_AC_PLUS wash of 2 on an item with mAddAC 1 passes 3 as the upper add
                    // and 0 as the lower add.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipAC, item_define.mAC,
                        wash_ac, item_define.mACMax, item.mAddAC + wash_ac_plus,
                        item.mUpdAC + get_equip_plus_attr(item, item_define, "mACMax"));
                    if(tmp.Length> 0 ) {
				        if( ret.Length > 0 ) {
					        ret += "<br>";
				        }
				        ret += tmp;
			        }

                    // Magic defence, mapped like AC, with wash_mac and wash_mac_plus.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipMAC, item_define.mMAC,
                        wash_mac, item_define.mMACMax, item.mAddMAC + wash_mac_plus,
                        item.mUpdMAC + get_equip_plus_attr(item, item_define, "mMACMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Attack, mapped like AC, with wash_dc and wash_dc_plus.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipDC, item_define.mDC,
                        wash_dc, item_define.mDCMax, item.mAddDC + wash_dc_plus,
                        item.mUpdDC + get_equip_plus_attr(item, item_define, "mDCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // MC, mapped like AC, with wash_mc and wash_mc_plus.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipMC, item_define.mMC,
                        wash_mc, item_define.mMCMax, item.mAddMC + wash_mc_plus,
                        item.mUpdMC + get_equip_plus_attr(item, item_define, "mMCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // SC, mapped like AC, with wash_sc and wash_sc_plus.
                    tmp = tip_make_equip_base_base(PromptString.cItemTipSC, item_define.mSC,
                        wash_sc, item_define.mSCMax, item.mAddSC + wash_sc_plus,
                        item.mUpdSC + get_equip_plus_attr(item, item_define, "mSCMax"));
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Net luck as in every branch. A value of 0 emits nothing.
                    tmp_luck = item_define.mLuck + item.mLuck - item_define.mCurse;
                    if (tmp_luck > 0)
                    {
                        tmp = tip_make_equip_base_adv(PromptString.cItemTipLuck,  tmp_luck, 0, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);//幸运
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }
                    else if (tmp_luck < 0)
                    {
                        tmp = tip_make_equip_base_adv(PromptString.cItemTipUnluck, -tmp_luck, 0, "", get_equip_plus_attr(item, item_define, "mLuck"), 0);	//不幸物品
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Accuracy is the definition's value plus the instance's mPAccuracy.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipAcc,
                        item_define.mAccuracy + item.mPAccuracy, 0, "", get_equip_plus_attr(item, item_define, "Accuracy"), 0);//准确
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Dodge is the definition's value plus the instance's mPDodge.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipDodge,
                        item_define.mDodge + item.mPDodge, 0, "",
                        get_equip_plus_attr(item, item_define, "Dodge"), 0);//敏捷
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Crit rate is shown only when positive, read from the instance alone.
                    if (item.mCritRate > 0)
                    {
                        tmp = tip_make_equip_base_adv(PromptString.cItemCriteRate,
                            item.mCritRate, 0,
                            "", 0, 0);//暴击率
                        if (tmp.Length > 0)
                        {
                            if (ret.Length > 0)
                            {
                                ret += "<br>";
                            }
                            ret += tmp;
                        }
                    }

                    // Anti-magic uses the same scaling as the other three branches.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMDodge,
                        item_define.mAntiMagic / mMaxMagicAnti * 100, 0,
                        "%", get_equip_plus_attr(item, item_define, "AntiMagic") / mMaxMagicAnti * 100, 0);//防魔
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Anti-poison is multiplied by 10, as elsewhere.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipPosionDodge,
                        item_define.mAntiPoison * 10, 0,
                        "%", get_equip_plus_attr(item, item_define, "AntiPosion") * 10, 0);//防毒
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // HP recovery comes from the definition and its bonus key only.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipHpRecover,
                        item_define.mHpRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "HpRecover"), 0);//体力恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // MP recovery comes from the definition and its bonus key only.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMPRecover,
                        item_define.mMpRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "MpRecover"), 0);//魔法恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Poison recovery comes from the definition and its bonus key only.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipPosionRecover,
                        item_define.mPoisonRecover, 0,
                        "%", get_equip_plus_attr(item, item_define, "PosionRecover"), 0);//抗毒恢复
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // The flat max-HP line receives mAddHp and wash_hp, as in the other branches.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxHp,
                        item_define.mMaxHp, item.mAddHp,  "", get_equip_plus_attr(item, item_define, "MaxHP"), wash_hp);//血量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Flat max MP receives mAddMp, with no wash bonus.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxMp,
                        item_define.mMaxMp, item.mAddMp,  "", get_equip_plus_attr(item, item_define, "MaxMP"), 0);//魔量
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Percentage max HP, under the flat max-HP label.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxHp,
                        item_define.mMaxHpPres, 0,  "%", get_equip_plus_attr(item, item_define, "MaxHPPres"), 0);//体力
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }

                    // Percentage max MP is the final line of the plain non-mount view.
                    tmp = tip_make_equip_base_adv(PromptString.cItemTipMaxMp,
                        item_define.mMaxMpPres, 0,  "%", get_equip_plus_attr(item, item_define, "MaxMPPres"), 0);//魔法
                    if (tmp.Length > 0)
                    {
                        if (ret.Length > 0)
                        {
                            ret += "<br>";
                        }
                        ret += tmp;
                    }
                }
            }
            // Lines are joined without a trailing separator. An item for which every helper
            // returns "" yields "".
            return ret;
        }

        //----填写翅膀精练属性信息-------------------------
        public string tip_make_wing_refine_desp(InterItem item)
        {
            // Unlike tip_make_equip_base, each line here is prefixed with "<br>". A non-empty
            // result therefore starts with a separator and can be appended directly after existing
            // tooltip text.
            string ret = "";

            // Only the item's type is checked. The numbers all come from
            // mMainCharacter.mWingRefineAttributes, so any wing item shows the main character's
            // current refine stats. A null refine record, or an item that is not a wing, yields
            // "".
            if (InterItemDef.IsWingEquip(item.mTypeID) && mMainCharacter.mWingRefineAttributes != null)
            {
                //翅膀装备
		        ret += 
                    "<br>" + PromptString.cTipWingLevel + mMainCharacter.mWingRefineAttributes.mRefineLevel +
		            "<br>" + PromptString.cTipWingLife + mMainCharacter.mWingRefineAttributes.mHP +
		            "<br>" + PromptString.cTipWingAttack + mMainCharacter.mWingRefineAttributes.mAttack +
		            "<br>" + PromptString.cTipWingMac + mMainCharacter.mWingRefineAttributes.mMac +
		            "<br>" + PromptString.cTipWingAc + mMainCharacter.mWingRefineAttributes.mAc +
		            "<br>" + PromptString.cTipWingDod + mMainCharacter.mWingRefineAttributes.mDod +
		            "<br>" + PromptString.cTipWingAcc + mMainCharacter.mWingRefineAttributes.mAcc +
		            "<br>" + PromptString.cTipWingCr + mMainCharacter.mWingRefineAttributes.mCr +
		            "<br>" + PromptString.cTipWingLucky + mMainCharacter.mWingRefineAttributes.mLuck;
            }
            // Returns either "" or exactly nine "<br>"-prefixed label-value lines, in a fixed
            // order from refine level to luck.
            return ret;
        }

    }
}
