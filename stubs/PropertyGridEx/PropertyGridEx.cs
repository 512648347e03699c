// Stand-in for the PropertyGridEx library: its grid is a WinForms PropertyGrid.
namespace PropertyGridEx
{
    public class PropertyGridEx : System.Windows.Forms.PropertyGrid
    {
    }
}
