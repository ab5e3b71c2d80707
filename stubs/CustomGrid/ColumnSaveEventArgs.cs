// Stand-in for CustomGrid.ColumnSaveEventArgs of the outside grid library (not available): the
// arguments of CustomDataGridView.SaveColumnsMenuClicked, which carry nothing that the callers here read.
using System;

namespace CustomGrid
{
    public class ColumnSaveEventArgs : EventArgs
    {
    }
}
