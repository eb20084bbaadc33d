/*
 * Builds two-column tables, Index then Text, that combo boxes can bind to, with one row per item
 * of a list. Each row's index is the row count before it is added, so indices run 0, 1, 2 in list
 * order. A double item is shown through lmEQ.lmEQ.FormatFreq and any other item through ToString.
 * Each subclass fills its table from one fixed list of lmEchoEffect or lmMICModule.
 */
using System.Collections;
using System.Data;
using renbeRen.lmCore;

namespace lmUtility
{
    /// <summary>
    /// The items of one list as a table for a combo box: the item's index and its text.
    /// </summary>
    public class lmComboBoxDT : DataTable
    {
        public lmComboBoxDT(IEnumerable items)
        {
            Columns.Add("Index", typeof(int));
            Columns.Add("Text", typeof(string));
            foreach (object item in items)
            {
                Rows.Add(Rows.Count, item is double ? lmEQ.lmEQ.FormatFreq((double)item) : item.ToString());
            }
        }
    }

    public class effectHPFDT : lmComboBoxDT
    {
        public effectHPFDT() : base(lmEchoEffect.EFFECT_HPFFreqs) { }
    }

    public class effectLPFDT : lmComboBoxDT
    {
        public effectLPFDT() : base(lmEchoEffect.EFFECT_LPFFreqs) { }
    }

    public class micfsDT : lmComboBoxDT
    {
        public micfsDT() : base(lmMICModule.MIC_FBEs) { }
    }

    public class noiseGateDT : lmComboBoxDT
    {
        public noiseGateDT() : base(lmMICModule.MIC_MUTEs) { }
    }

    public class micHPFDT : lmComboBoxDT
    {
        public micHPFDT() : base(lmMICModule.MIC_HPFFreqs) { }
    }
}
