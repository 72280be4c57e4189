// Stand-in for the VSTO ribbon (Microsoft.Office.Tools.Ribbon): the controls that a ribbon designer
// creates, kept as plain objects that the host prints and clicks; no Office code is inside.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonBoxStyle { Vertical = 1 }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Carries nothing here, while VSTO's control event arguments also give the control that raised
    /// the event and its ribbon.
    /// </summary>
    public class RibbonControlEventArgs : EventArgs
    {
    }

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonBase : Component
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            Tabs = new List<RibbonTab>();
        }

        public RibbonFactory Factory { get; private set; }

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public IList<RibbonTab> Tabs { get; private set; }

        public event RibbonUIEventHandler Load;

        internal void OnLoad()
        {
            if (Load != null) Load(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonFactory
    {
        /// <summary>The ribbons that the host created.</summary>
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonBox CreateRibbonBox()
        {
            return new RibbonBox();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }

        public RibbonLabel CreateRibbonLabel()
        {
            return new RibbonLabel();
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        /// <summary>The ribbon of type T that the host created.</summary>
        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>A tab, group, box, button or label; the console host has no layout to suspend or redo.</summary>
    public abstract class RibbonControl
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public sealed class RibbonTab : RibbonControl
    {
        public RibbonTab()
        {
            Groups = new List<RibbonGroup>();
        }

        public IList<RibbonGroup> Groups { get; private set; }
    }

    public sealed class RibbonGroup : RibbonControl
    {
        public RibbonGroup()
        {
            Items = new List<RibbonControl>();
        }

        public IList<RibbonControl> Items { get; private set; }
    }

    public sealed class RibbonBox : RibbonControl
    {
        public RibbonBox()
        {
            Items = new List<RibbonControl>();
        }

        public RibbonBoxStyle BoxStyle { get; set; }

        public IList<RibbonControl> Items { get; private set; }
    }

    public sealed class RibbonButton : RibbonControl
    {
        public RibbonControlSize ControlSize { get; set; }

        public string OfficeImageId { get; set; }

        public bool ShowImage { get; set; }

        public string SuperTip { get; set; }

        public event RibbonControlEventHandler Click;

        internal void OnClick()
        {
            if (Click != null) Click(this, new RibbonControlEventArgs());
        }
    }

    public sealed class RibbonLabel : RibbonControl
    {
    }
}
