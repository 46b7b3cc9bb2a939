// Stand-in for the VSTO runtime's ribbon types (Microsoft.Office.Tools.Ribbon), which no registry
// serves: only what the add-in's ribbon uses. The controls hold their state, and the Word stand-in
// presses buttons and picks dropdown items through PerformClick and PerformSelect.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType
    {
        Custom,
        Office
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }

        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }

        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }

        public RibbonDropDown CreateRibbonDropDown() { return new RibbonDropDown(); }

        public RibbonDropDownItem CreateRibbonDropDownItem() { return new RibbonDropDownItem(); }
    }

    public class RibbonControl
    {
        public string Name { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// These layout calls do nothing in this stub, unlike VSTO, where suspending layout defers
        /// laying out the ribbon's controls until it resumes.
        /// </summary>
        public void SuspendLayout() { }

        public void ResumeLayout(bool performLayout) { }

        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        /// <summary>
        /// PerformClick exists only in this stub; VSTO's ribbon button offers no way to raise Click
        /// from code, only by the user's press.
        /// </summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonDropDownItem
    {
        public string Label { get; set; }
        public string ScreenTip { get; set; }
        public object Tag { get; set; }
    }

    public class RibbonDropDown : RibbonControl
    {
        public List<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public int SelectedItemIndex { get; set; }

        public RibbonDropDownItem SelectedItem
        {
            get { return SelectedItemIndex >= 0 && SelectedItemIndex < Items.Count ? Items[SelectedItemIndex] : null; }
            set { SelectedItemIndex = Items.IndexOf(value); }
        }

        public event RibbonControlEventHandler SelectionChanged;

        /// <summary>
        /// PerformSelect is likewise only in this stub, standing for the user picking an item, and
        /// raises SelectionChanged.
        /// </summary>
        public void PerformSelect(int index)
        {
            SelectedItemIndex = index;
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public event RibbonUIEventHandler Load;

        public void SuspendLayout() { }

        public void ResumeLayout(bool performLayout) { }

        internal void OnLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        /// <summary>The control with this label on any tab of the ribbon, or null.</summary>
        public RibbonControl FindControl(string label)
        {
            return Tabs.SelectMany(tab => tab.Groups).SelectMany(group => group.Items)
                .FirstOrDefault(control => control.Label == label);
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }
}
