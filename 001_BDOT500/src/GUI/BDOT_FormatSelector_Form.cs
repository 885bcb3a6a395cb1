/*
 * Shows a dialog in which the user picks one symbol from a SymbolsRepository, laid out as a tree
 * with a node per group and a child node per symbol. Each symbol is labelled with its code and the
 * name read from Path + "Labels.txt". Typing in the filter box rebuilds the whole tree from
 * Gis_FilterByKodOrName and clears the choice. Selecting a node stores its symbol in selected and
 * enables OK only for a BDOT_Punkt leaf. On opening, the node whose code equals the remembered key
 * is preselected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BDOT500.Model;
using BDOT500.Repo;
using BDOT500.Services;

namespace BDOT500.GUI
{
    /// <summary>
    /// Remembers the code chosen last, so the dialog can show it again.
    /// </summary>
    public class BDOT_FormatSelector_mem
    {
        /// <summary>
        /// Compared by equality with kod when the dialog opens; a key that matches no symbol gives
        /// no preselection.
        /// </summary>
        public string lastUsedKey;
    }

    /// <summary>
    /// Lets the user choose one symbol of the repository: the symbols by group, narrowed by code or
    /// label as the user types.
    /// </summary>
    public class BDOT_FormatSelector_Form : Form
    {
        private readonly SymbolsRepository symbols;
        private readonly GISDBLabels labels;
        private readonly TextBox filter = new TextBox { Name = "filter", Dock = DockStyle.Top };
        private readonly TreeView tree = new TreeView { Name = "symbols", Dock = DockStyle.Fill, HideSelection = false };
        private readonly Button ok = new Button { Name = "ok", Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly Button cancel = new Button { Name = "cancel", Text = "Anuluj", DialogResult = DialogResult.Cancel };
        private BDOT_Punkt selected;

        public BDOT_FormatSelector_Form(SymbolsRepository symbols, BDOT_FormatSelector_mem mem)
        {
            this.symbols = symbols;
            labels = new GISDBLabels(symbols.Path + "Labels.txt");
            Text = "BDOT500";
            Width = 400;
            Height = 500;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The tree is added first because docking handles the last-added controls first, so
            // the Fill tree gets only the space left once the buttons dock at the bottom and the
            // filter at the top.
            Controls.AddRange(new Control[] { tree, filter, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            // Every keystroke rebuilds the tree, and Show calls Select(null), so any earlier
            // choice is dropped and OK is disabled until a node is picked again.
            filter.TextChanged += (s, e) => Show(new Gis_FilterByKodOrName(symbols, filter.Text, labels).GetFiltered());
            tree.AfterSelect += (s, e) => Select(tree.SelectedNode);
            Show(symbols);
            // Groups give a null kod through ?., so a null lastUsedKey matches the first group
            // node: that node is highlighted, but selected stays null and OK stays disabled.
            Select(tree.SelectedNode = Nodes().FirstOrDefault(n => (n.Tag as BDOT_Punkt)?.kod == mem.lastUsedKey));
        }

        /// <summary>
        /// The chosen symbol, or null.
        /// </summary>
        public Gis_Obiect SelectedTemplate
        {
            get { return selected; }
        }

        private void Select(TreeNode node)
        {
            // Group nodes also carry a Tag, but it is not a BDOT_Punkt, so picking a group yields
            // null.
            selected = node?.Tag as BDOT_Punkt;
            ok.Enabled = selected != null;
        }

        private void Show(Gis_Obiects items)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (Gis_Obiect o in items)
            {
                tree.Nodes.Add(Node(o));
            }
            tree.ExpandAll();
            tree.EndUpdate();
            // Clearing the nodes drops the old selected node, so selected and OK are reset to
            // match.
            Select(null);
        }

        private TreeNode Node(Gis_Obiect o)
        {
            Gis_Obiects group = o as Gis_Obiects;
            if (group == null)
            {
                return new TreeNode(o.kod + " " + labels.NameOf(o.kod)) { Tag = o };
            }
            // Recurses through Node, so nested groups of any depth appear, each child under its
            // group.
            return new TreeNode(group.Name, group.Select(Node).ToArray()) { Tag = o };
        }

        private IEnumerable<TreeNode> Nodes()
        {
            // Lists only top nodes and their direct children, each parent before its children;
            // nodes deeper than that are not reached.
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Prepend(n));
        }
    }
}
