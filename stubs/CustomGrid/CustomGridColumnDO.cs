// Stand-in for CustomGrid.CustomGridColumnDO of the outside grid library (not available): one stored
// grid column, as MySql.cs reads it from and writes it to the table gridy. Written from its callers here.
namespace CustomGrid
{
    public class CustomGridColumnDO
    {
        public int DisplayIndex { get; set; }
        public string Name { get; set; }
        public string Header { get; set; }
        public string DataMember { get; set; }
        public int Width { get; set; }
        // Color.ToArgb(); 0 (Color.Empty) leaves the grid's default colour.
        public int ForeColor { get; set; }
        public int BackColor { get; set; }
        public bool Visible { get; set; }
        // The column kind: "TextBox", "CheckBox", "ComboBox", "Button"...
        public string Type { get; set; }
        // Items of a "ComboBox" column.
        public string[] ComboData { get; set; }
        public bool ReadOnly { get; set; }
        public string Format { get; set; }
    }
}
