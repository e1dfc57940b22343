// Stand-in for the grid control library Zuby.ADGV (not served by any registry here).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zuby.ADGV
{
    public class AdvancedDataGridView : DataGridView
    {
        public bool FilterAndSortEnabled { get; set; }
        public bool FilterStringChangedInvokeBeforeDatasourceUpdate { get; set; }
        public bool SortStringChangedInvokeBeforeDatasourceUpdate { get; set; }

        public event EventHandler<SortEventArgs> SortStringChanged;
        public event EventHandler<FilterEventArgs> FilterStringChanged;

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

        public static Dictionary<string, string> Translations { get; } = new Dictionary<string, string>();

        public static void SetTranslations(IDictionary<string, string> translations)
        {
        }
    }

    public class AdvancedDataGridViewSearchToolBar
    {
        public static Dictionary<string, string> Translations { get; } = new Dictionary<string, string>();

        public static void SetTranslations(IDictionary<string, string> translations)
        {
        }
    }
}
