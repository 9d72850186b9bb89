/*
 * Checks the exact tooltip string from tip_make_equip, with lines joined by <br>. Each test builds
 * items and definitions and runs them through a client whose main character has ID 7. The cases
 * cover wash bonuses chosen by target, colouring against a compared item, mount and wing gear,
 * luck, crit, resistances, and when a comparison applies.
 */
using System.Collections.Generic;
using Xunit;

namespace InterMsg.Tests
{
    public class TipTests
    {
        const int MainId = 7;

        static string Tip(InterItem item, InterItemDef def, InterItem contrastItem = null, InterItemDef contrastDef = null,
            bool changeColor = false, int targetId = -1, InterWingRefineAttributes wing = null)
        {
            // A new client is built on every call, so no state carries over between asserts, and
            // the wing refinement is null unless it is passed in.
            InterClient client = new InterClient { mMainCharacter = new InterMainCharacter { mID = MainId, mWingRefineAttributes = wing } };
            return client.tip_make_equip(item, def, contrastItem, contrastDef, changeColor, targetId);
        }

        [Fact]
        public void RegularItemShowsRangesWithWashUpgradeAndPlus()
        {
            InterItemDef def = new InterItemDef { mTypeID = 5, mDC = 5, mDCMax = 12, mMaxHp = 20 };
            InterItem item = new InterItem
            {
                mTypeID = 5, mAddDC = 2, mUpdDC = 1, mPlusAttr = { ["mDCMax"] = 2 },
                mWashPrayflags = (int)EquipIdent.IDENT_DC, mWashPrayAdd = 1,
                washprayflags = (int)EquipIdent.IDENT_HP, washprayadd = 5,
            };

            // Targets 7 (the main character) and -1 are expected to read mWashPrayflags, so the DC
            // wash of 1 raises the minimum from 5 to 6 and HP stays at 20.
            Assert.Equal("攻击:6-14(+3)<br>血量:20", Tip(item, def, targetId: MainId));
            Assert.Equal("攻击:6-14(+3)<br>血量:20", Tip(item, def, targetId: -1));
            // Target 99 reads washprayflags instead, so the minimum stays at 5 and the HP wash of
            // 5 makes 25.
            Assert.Equal("攻击:5-14(+3)<br>血量:25", Tip(item, def, targetId: 99));
        }

        [Fact]
        public void ComparedItemColoursEachLineByHowItCompares()
        {
            InterItemDef def = new InterItemDef { mTypeID = 5, mDCMax = 12, mAccuracy = 2, mMaxHp = 20 };
            InterItemDef other = new InterItemDef { mTypeID = 5, mDCMax = 10, mAccuracy = 2, mMaxHp = 30 };

            // The upper bound 12 beats 10 and turns green, equal accuracy stays plain, and HP 20
            // against 30 turns red.
            Assert.Equal("<font color='#00ff00'>攻击:0-12</font><br>准确:2<br><font color='#ff0000'>血量:20</font>",
                Tip(new InterItem { mTypeID = 5 }, def, new InterItem(), other, changeColor: true));
        }

        [Fact]
        public void MountGearTakesOnlyItsOwnAddRanges()
        {
            InterItemDef def = new InterItemDef { mTypeID = 50, mMC = 2, mMCMax = 5, mSC = 1, mSCMax = 2 };
            InterItem item = new InterItem
            {
                mTypeID = 50, mAddMC = 1, mAddMCMax = 2, mAddSC = 1, mAddSCMax = 1, mUpdMC = 9,
                mWashPrayflags = (int)EquipIdent.IDENT_MC, mWashPrayAdd = 4,
            };
            InterItemDef other = new InterItemDef { mTypeID = 50, mMCMax = 7, mSCMax = 3 };

            // For mount gear, mUpdMC 9 and the MC wash of 4 are expected to be ignored: 2+1 and
            // 5+2 give 3-7, and 1+1 and 2+1 give 2-3.
            Assert.Equal("魔法:3-7<br>道术:2-3", Tip(item, def));
            // Upper bounds 7 and 3 equal the compared 7 and 3, so no colour is applied.
            Assert.Equal("魔法:3-7<br>道术:2-3", Tip(item, def, new InterItem(), other, changeColor: true));
        }

        [Fact]
        public void WingGearAppendsTheMainCharactersRefineSection()
        {
            InterWingRefineAttributes wing = new InterWingRefineAttributes
            {
                mRefineLevel = 3, mHP = 100, mAttack = 4, mMac = 5, mAc = 6, mDod = 7, mAcc = 8, mCr = 9, mLuck = 1,
            };

            // The refinement lines follow the base line in a fixed order: level, life, attack,
            // magic defence, defence, dodge, accuracy, crit and luck.
            Assert.Equal("防御:1-2<br>翅膀等级:3<br>生命:100<br>攻击:4<br>魔御:5<br>防御:6<br>闪避:7<br>准确:8<br>暴击:9<br>幸运:1",
                Tip(new InterItem { mTypeID = 40 }, new InterItemDef { mTypeID = 40, mAC = 1, mACMax = 2 }, wing: wing));
        }

        [Fact]
        public void WingSectionIsEmptyForOtherGearOrWithoutRefineData()
        {
            InterWingRefineAttributes wing = new InterWingRefineAttributes { mRefineLevel = 3 };
            InterItemDef def = new InterItemDef { mAC = 1, mACMax = 2 };

            Assert.Equal("防御:1-2", Tip(new InterItem { mTypeID = 5 }, def, wing: wing));
            Assert.Equal("防御:1-2", Tip(new InterItem { mTypeID = 40 }, def));
        }

        [Fact]
        public void NetLuckShowsAsLuckAsUnluckOrNotAtAll()
        {
            // Net luck here is 2 + 3 - 1 = 4; below, 1 - 3 = -2 shows as the unluck label with 2,
            // and 1 + 1 - 2 = 0 shows nothing.
            Assert.Equal("幸运:4", Tip(new InterItem { mLuck = 2 }, new InterItemDef { mLuck = 3, mCurse = 1 }));
            Assert.Equal("不幸:2", Tip(new InterItem(), new InterItemDef { mLuck = 1, mCurse = 3 }));
            Assert.Equal("", Tip(new InterItem { mLuck = 1 }, new InterItemDef { mLuck = 1, mCurse = 2 }));
        }

        [Fact]
        public void CritLineOnlyForAPositiveRate()
        {
            Assert.Equal("暴击率:3", Tip(new InterItem { mCritRate = 3 }, new InterItemDef()));
            // A negative crit rate prints no line.
            Assert.Equal("", Tip(new InterItem { mCritRate = -2 }, new InterItemDef()));
        }

        [Fact]
        public void MagicResistanceIsAPercentageAndPoisonTimesTen()
        {
            InterItem item = new InterItem { mPlusAttr = { ["AntiMagic"] = 1, ["AntiPosion"] = 1 } };

            // Magic resistance 3 out of mMaxMagicAnti 10 shows as 30% and its plus of 1 as 10%,
            // while poison 2 is shown times ten as 20%.
            Assert.Equal("防魔:30%(+10%)<br>防毒:20%(+10%)",
                Tip(item, new InterItemDef { mAntiMagic = 3, mAntiPoison = 2 }));
        }

        [Fact]
        public void ComparisonNeedsChangeColorAndBothComparedParts()
        {
            InterItemDef def = new InterItemDef { mDCMax = 12 };
            InterItemDef other = new InterItemDef { mDCMax = 10 };

            // Colour is expected only when changeColor is set and both the compared item and the
            // compared definition are given; otherwise 12 against 10 stays plain.
            Assert.Equal("攻击:0-12", Tip(new InterItem(), def, new InterItem(), null, changeColor: true));
            Assert.Equal("攻击:0-12", Tip(new InterItem(), def, null, other, changeColor: true));
            Assert.Equal("攻击:0-12", Tip(new InterItem(), def, new InterItem(), other, changeColor: false));
        }
    }
}
