/*
 * Builds the text of an item tooltip: tip_make_equip joins a base-stat section with a wing
 * refinement section, and the helpers below turn one stat into one line. Range stats print as
 * name, low-high and an optional (+plus), while single values print with a suffix. A line whose
 * numbers are all zero becomes empty. The contrast variants colour a non-empty line by comparing
 * it with a compared item's value.
 */
using System.Collections.Generic;
using System.Globalization;

namespace InterMsg
{
    public partial class InterClient
    {
        public InterMainCharacter mMainCharacter;
        // Magic resistance is stored out of this value and shown as a percentage of it.
        public float mMaxMagicAnti = 10;

        //描述:生成物品提示(基础属性, 翅膀精练属性)
        public string tip_make_equip(InterItem item, InterItemDef item_define, InterItem item_Icontrast, InterItemDef item_contrast, bool ChangeColor, int targetId)
        {
            // The base section comes first and the refinement text follows it; no separator is
            // added between them here.
            return tip_make_equip_base(item, item_define, item_Icontrast, item_contrast, ChangeColor, targetId) +
                tip_make_wing_refine_desp(item);
        }

        int get_equip_plus_attr(InterItem item, InterItemDef item_define, string name)
        {
            return item.mPlusAttr.GetValueOrDefault(name);
        }

        // name min-max(+plus)
        string tip_make_equip_base_base(string name, int min, int minAdd, int max, int maxAdd, int plus)
        {
            // The line is hidden only when both ends and the plus are all zero, so a range of 0-12
            // still prints.
            if (min + minAdd == 0 && max + maxAdd == 0 && plus == 0)
            {
                return "";
            }
            string ret = name + (min + minAdd) + "-" + (max + maxAdd);
            if (plus != 0)
            {
                // Example: min 5, minAdd 1, max 12, maxAdd 0 and plus 2 give the name followed by
                // "6-12(+2)".
                ret += "(+" + plus + ")";
            }
            return ret;
        }

        // name value suffix(+plus suffix); extra is the HP wash bonus
        string tip_make_equip_base_adv(string name, float value, int add, string suffix, float plus, int extra)
        {
            float total = value + add + extra;
            if (total == 0 && plus == 0)
            {
                return "";
            }
            // The invariant culture keeps a dot as the decimal separator on any locale, and "0.##"
            // prints 2.5 as 2.5 and 3.0 as 3.
            string ret = name + total.ToString("0.##", CultureInfo.InvariantCulture) + suffix;
            if (plus != 0)
            {
                ret += "(+" + plus.ToString("0.##", CultureInfo.InvariantCulture) + suffix + ")";
            }
            return ret;
        }

        string tip_make_equip_contrastColor(string name, int min, int minAdd, int max, int maxAdd, int plus, int contrast)
        {
            // Colour judges only the upper bound max + maxAdd; the plus takes no part in it.
            return tip_make_contrast_color(tip_make_equip_base_base(name, min, minAdd, max, maxAdd, plus), max + maxAdd, contrast);
        }

        string tip_make_equip_base_adv_contrastColor(string name, float value, int add, float contrast, string suffix, float plus, int extra)
        {
            return tip_make_contrast_color(tip_make_equip_base_adv(name, value, add, suffix, plus, extra), value + add + extra, contrast);
        }

        // Green when the shown number beats the compared one, red when below.
        string tip_make_contrast_color(string line, float shown, float contrast)
        {
            // An empty line stays empty with no tags, and an equal value leaves the line
            // uncoloured.
            if (line.Length == 0 || shown == contrast)
            {
                return line;
            }
            return "<font color='" + (shown > contrast ? "#00ff00" : "#ff0000") + "'>" + line + "</font>";
        }
    }
}
