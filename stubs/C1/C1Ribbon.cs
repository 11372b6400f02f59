// Stand-in for the ComponentOne WinForms controls (C1.Win.C1Ribbon): the ribbon, its status bar and the
// ribbon form, drawn with plain WinForms ToolStrips (which take no focus). Only the members LorreRa uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum VisualStyle { Office2007Silver }

    public class C1RibbonForm : Form
    {
        public VisualStyle VisualStyleHolder { get; set; }
    }

    public class RibbonTabCollection : List<RibbonTab> { }
    public class RibbonGroupCollection : List<RibbonGroup> { }
    public class RibbonItemCollection : List<RibbonItem> { }

    public abstract class RibbonItem : Component
    {
        public string Name { get; set; }

        // O item desenhado na barra; legenda é o texto do grupo que o contém.
        internal abstract ToolStripItem CriaItem(string legenda);
    }

    public class RibbonButton : RibbonItem
    {
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public event EventHandler Click;

        internal override ToolStripItem CriaItem(string legenda)
        {
            ToolStripButton botao = new ToolStripButton(legenda, LargeImage, (s, e) => Click?.Invoke(this, e));
            botao.TextImageRelation = TextImageRelation.ImageAboveText;
            return botao;
        }
    }

    public class RibbonToggleButton : RibbonItem
    {
        public Image SmallImage { get; set; }
        public event EventHandler Click;

        internal override ToolStripItem CriaItem(string legenda)
        {
            ToolStripButton botao = new ToolStripButton(legenda, SmallImage, (s, e) => Click?.Invoke(this, e));
            botao.CheckOnClick = true;
            return botao;
        }
    }

    public class RibbonLabel : RibbonItem
    {
        private readonly ToolStripStatusLabel rotulo = new ToolStripStatusLabel();

        public string Text { get { return rotulo.Text; } set { rotulo.Text = value; } }

        internal override ToolStripItem CriaItem(string legenda) { return rotulo; }
    }

    public class RibbonTab : Component
    {
        public RibbonTab() { Visible = true; Groups = new RibbonGroupCollection(); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public RibbonGroupCollection Groups { get; private set; }
    }

    public class RibbonGroup : Component
    {
        public RibbonGroup() { Items = new RibbonItemCollection(); }
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonItemCollection Items { get; private set; }
        /// <summary>
        /// Handlers are dropped here, so nothing subscribed ever runs, whereas ComponentOne's
        /// RibbonGroup raises this event when the group's dialog launcher is clicked.
        /// </summary>
        public event EventHandler DialogLauncherClick { add { } remove { } }
    }

    public class RibbonApplicationMenu : Component
    {
        public string Name { get; set; }
        public Image LargeImage { get; set; }
    }

    public class RibbonConfigToolBar : Component
    {
        public RibbonConfigToolBar() { Items = new RibbonItemCollection(); }
        public string Name { get; set; }
        public RibbonItemCollection Items { get; private set; }
    }

    public class RibbonQat : Component { public string Name { get; set; } }
    public class RibbonTopToolBar : Component { public string Name { get; set; } }
    public class RibbonBottomToolBar : Component { public string Name { get; set; } }

    /// <summary>
    /// Uma barra com as abas visíveis (e, à direita, a barra de configuração) e, abaixo, os grupos da aba
    /// escolhida: um botão por item, com o texto do grupo. Montada em EndInit, quando o designer já a encheu.
    /// </summary>
    public class C1Ribbon : Control, ISupportInitialize
    {
        private readonly ToolStrip abas = new ToolStrip();
        private readonly ToolStrip grupos = new ToolStrip();

        public C1Ribbon()
        {
            Tabs = new RibbonTabCollection();
            Dock = DockStyle.Top;
            abas.GripStyle = grupos.GripStyle = ToolStripGripStyle.Hidden;
            abas.ShowItemToolTips = grupos.ShowItemToolTips = false; // só repetiriam o texto, por cima dos botões
            grupos.ImageScalingSize = new Size(32, 32);
            grupos.Dock = DockStyle.Top;
            Controls.Add(grupos);
            Controls.Add(abas);
        }

        public RibbonTabCollection Tabs { get; private set; }
        /// <summary>
        /// This stub keeps the application menu, quick access toolbar and top and bottom toolbars
        /// only as properties and draws none of them, whereas ComponentOne's ribbon shows the
        /// application menu button and the quick access toolbar.
        /// </summary>
        public RibbonApplicationMenu ApplicationMenuHolder { get; set; }
        public RibbonBottomToolBar BottomToolBarHolder { get; set; }
        public RibbonConfigToolBar ConfigToolBarHolder { get; set; }
        public RibbonQat QatHolder { get; set; }
        public RibbonTopToolBar TopToolBarHolder { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>
        /// Tabs, groups and items are read only here, so later changes to them, including Visible,
        /// do not show until EndInit runs again; ComponentOne's ribbon shows such changes as they
        /// are made.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            abas.Items.Clear();
            ToolStripButton primeira = null;
            foreach (RibbonTab aba in Tabs)
                if (aba.Visible)
                {
                    ToolStripButton cabecalho = new ToolStripButton(aba.Text, null, (s, e) => MostraAba(aba, (ToolStripButton)s));
                    abas.Items.Add(cabecalho);
                    if (primeira == null)
                        MostraAba(aba, primeira = cabecalho);
                }
            if (ConfigToolBarHolder != null)
                foreach (RibbonItem item in ConfigToolBarHolder.Items)
                {
                    ToolStripItem botao = item.CriaItem("?");
                    botao.Alignment = ToolStripItemAlignment.Right;
                    abas.Items.Add(botao);
                }
        }

        private void MostraAba(RibbonTab aba, ToolStripButton cabecalho)
        {
            foreach (ToolStripItem item in abas.Items)
                if (item.Alignment == ToolStripItemAlignment.Left)
                    ((ToolStripButton)item).Checked = item == cabecalho;
            grupos.Items.Clear();
            foreach (RibbonGroup grupo in aba.Groups)
            {
                if (grupos.Items.Count > 0)
                    grupos.Items.Add(new ToolStripSeparator());
                foreach (RibbonItem item in grupo.Items)
                    grupos.Items.Add(item.CriaItem(grupo.Text));
            }
            Height = abas.Height + grupos.Height;
        }
    }

    /// <summary>Barra de estado: os rótulos da esquerda, um espaço que cresce e os da direita.</summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection();
            RightPaneItems = new RibbonItemCollection();
        }

        public RibbonItemCollection LeftPaneItems { get; private set; }
        public RibbonItemCollection RightPaneItems { get; private set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            Items.Clear();
            foreach (RibbonItem item in LeftPaneItems)
                Items.Add(item.CriaItem(null));
            Items.Add(new ToolStripStatusLabel { Spring = true });
            foreach (RibbonItem item in RightPaneItems)
                Items.Add(item.CriaItem(null));
        }
    }
}
