// Stand-in for the grid control library Zuby.ADGV (not served by any registry here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zuby.ADGV
{
    /// <summary>
    /// A DataGridView that reports sort and filter wishes instead of menus: a click on a column
    /// header asks to sort by it (ascending, then descending), a right click on a cell asks to keep
    /// the rows holding that cell's value, a right click on a header clears the filter. The owner
    /// applies the strings to its data source.
    /// </summary>
    public class AdvancedDataGridView : DataGridView
    {
        public bool FilterAndSortEnabled { get; set; }
        public bool FilterStringChangedInvokeBeforeDatasourceUpdate { get; set; }
        public bool SortStringChangedInvokeBeforeDatasourceUpdate { get; set; }

        public event EventHandler<SortEventArgs> SortStringChanged;
        public event EventHandler<FilterEventArgs> FilterStringChanged;

        private string sortColumn = "";
        private bool sortAscending;

        public class SortEventArgs : EventArgs
        {
            public string SortString { get; set; }
            public bool Cancel { get; set; }
        }

        public class FilterEventArgs : EventArgs
        {
            public string FilterString { get; set; }
            public bool Cancel { get; set; }
        }

        public static Dictionary<string, string> Translations { get; } = new[] {
            "ADGVSortDateTimeASC", "ADGVSortDateTimeDESC", "ADGVSortBoolASC", "ADGVSortBoolDESC",
            "ADGVSortNumASC", "ADGVSortNumDESC", "ADGVSortTextASC", "ADGVSortTextDESC",
            "ADGVAddCustomFilter", "ADGVCustomFilter", "ADGVClearFilter", "ADGVClearSort",
            "ADGVButtonFilter", "ADGVButtonUndofilter", "ADGVNodeSelectAll", "ADGVNodeSelectEmpty",
            "ADGVNodeSelectTrue", "ADGVNodeSelectFalse", "ADGVFilterChecklistDisable", "ADGVEquals",
            "ADGVDoesNotEqual", "ADGVEarlierThan", "ADGVEarlierThanOrEqualTo", "ADGVLaterThan",
            "ADGVLaterThanOrEqualTo", "ADGVBetween", "ADGVGreaterThan", "ADGVGreaterThanOrEqualTo",
            "ADGVLessThan", "ADGVLessThanOrEqualTo", "ADGVBeginsWith", "ADGVDoesNotBeginWith",
            "ADGVEndsWith", "ADGVDoesNotEndWith", "ADGVContains", "ADGVDoesNotContain",
            "ADGVInvalidValue", "ADGVFilterStringDescription", "ADGVFormTitle",
            "ADGVLabelColumnNameText", "ADGVLabelAnd", "ADGVButtonOk", "ADGVButtonCancel"
        }.ToDictionary(k => k, k => k);

        public static void SetTranslations(IDictionary<string, string> translations)
        {
            SetInto(Translations, translations);
        }

        /// <summary>
        /// Takes over the texts of the known keys; other keys are ignored.
        /// </summary>
        internal static void SetInto(Dictionary<string, string> table, IDictionary<string, string> translations)
        {
            if (translations == null) return;
            foreach (var entry in translations)
            {
                if (table.ContainsKey(entry.Key)) table[entry.Key] = entry.Value;
            }
        }

        private string ColumnName(int columnIndex)
        {
            DataGridViewColumn column = Columns[columnIndex];
            return String.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (!FilterAndSortEnabled || e.ColumnIndex < 0) return;
            if (e.Button == MouseButtons.Left)
            {
                string name = ColumnName(e.ColumnIndex);
                bool ascending = !(name == sortColumn && sortAscending);
                SortEventArgs args = new SortEventArgs { SortString = "[" + name + "] " + (ascending ? "ASC" : "DESC") };
                SortStringChanged?.Invoke(this, args);
                // A refused sort leaves the order the next click starts from.
                if (args.Cancel) return;
                sortColumn = name;
                sortAscending = ascending;
            }
            else if (e.Button == MouseButtons.Right)
            {
                FilterStringChanged?.Invoke(this, new FilterEventArgs { FilterString = "" });
            }
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (!FilterAndSortEnabled || e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string name = ColumnName(e.ColumnIndex);
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            string filter = (value == null || value == DBNull.Value)
                ? "[" + name + "] IS NULL"
                : "[" + name + "] = '" + value.ToString().Replace("'", "''") + "'";
            // Raised once the click has been handled: the owner rebinds the rows at once, and
            // Mono's click handling goes on with the clicked row's index.
            BeginInvoke(new Action(() => FilterStringChanged?.Invoke(this, new FilterEventArgs { FilterString = filter })));
        }
    }

    public class AdvancedDataGridViewSearchToolBar
    {
        public static Dictionary<string, string> Translations { get; } = new[] {
            "ADGVSTBLabelSearch", "ADGVSTBButtonFromBegin", "ADGVSTBButtonCaseSensitiveToolTip",
            "ADGVSTBButtonSearchToolTip", "ADGVSTBButtonCloseToolTip", "ADGVSTBButtonWholeWordToolTip",
            "ADGVSTBComboBoxColumnsAll", "ADGVSTBTextBoxSearchToolTip"
        }.ToDictionary(k => k, k => k);

        public static void SetTranslations(IDictionary<string, string> translations)
        {
            AdvancedDataGridView.SetInto(Translations, translations);
        }
    }
}
