using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace renbeRen.lmUI
{
    /// <summary>
    /// Base of the screens that edit a module's EQ bands in the shared EQ graph. Init keeps the graph
    /// and then runs InitEQs, InitEQParams and InitEQOption, in that order.
    /// </summary>
    public class lmFormBase : Form
    {
        protected lmEQPanel EQPanel;
        protected int EQNum;
        protected lmEQ.lmEQ[] EQs;
        protected lmEQParam[] EQParams;
        protected int _currModuleIndex;
        protected lmCommService commSvc = lmCommService.GetInstance();

        private int _activeFilterIndex;

        [DefaultValue(0)]
        public int activeEQIndex { get; set; }

        [Browsable(false)]
        public bool isActive { get; set; }

        /// <summary>
        /// Setting it makes that filter active in the graph.
        /// </summary>
        [Browsable(false)]
        public int activeFilterIndex
        {
            get { return _activeFilterIndex; }
            set
            {
                _activeFilterIndex = value;
                if (EQPanel != null)
                {
                    EQPanel.ActiveFilter(value);
                }
            }
        }

        public void Init(lmEQPanel panel)
        {
            EQPanel = panel;
            InitEQs();
            InitEQParams();
            InitEQOption();
        }

        protected virtual void InitEQs()
        {
        }

        /// <summary>
        /// Binds each band control to its band and shows it. The handlers are registered so that
        /// calling this again does not add them twice.
        /// </summary>
        protected virtual void InitEQParams()
        {
            for (int i = 0; i < EQNum; i++)
            {
                EQParams[i].BindingEQ(EQs[i]);
                EQParams[i].RegisterValueChanged(EQValueChanged);
                EQParams[i].Enter -= EQParam_Enter;
                EQParams[i].Enter += EQParam_Enter;
            }
        }

        protected virtual void InitEQOption()
        {
        }

        public virtual void InitUIFromData()
        {
        }

        protected virtual void UpdateEQ(lmEQ.lmEQ eq)
        {
            commSvc.UpdateModuleEQ(_currModuleIndex, eq);
        }

        /// <summary>
        /// Marks the band control at index as the active one.
        /// </summary>
        public void ActiveEQParam(int index)
        {
            activeEQIndex = index;
            for (int i = 0; i < EQNum; i++)
            {
                EQParams[i].BackColor = i == index ? Color.LightSteelBlue : Color.Transparent;
            }
        }

        private void EQParam_Enter(object sender, EventArgs e)
        {
            ActiveEQParam(Array.IndexOf(EQParams, sender));
            EQPanel.ActiveEQ(activeEQIndex);
        }

        /// <summary>
        /// A band was edited: it becomes the active band, goes to the device and the graph redraws.
        /// </summary>
        protected void EQValueChanged(object sender, EventArgs e)
        {
            EQParam_Enter(sender, e);
            UpdateEQ((sender as lmEQParam).EQ);
            EQPanel.UpdateAllEQPoints();
        }
    }
}
