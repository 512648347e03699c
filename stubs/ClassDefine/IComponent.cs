// Stand-in for the host program's ClassDefine.IComponent: the interface through which the host
// places, sizes, shows and drives a component it loads.
using System.Windows.Forms;

namespace ClassDefine
{
    public interface IComponent
    {
        int GetHandle();
        int GetHeight();
        string GetIdentifier();
        int GetLeft();
        int GetTop();
        bool GetVisible();
        int GetWidth();
        string Initialize(string Parameter);
        string Invoke(string MethodName, string Parameter);
        string SetPropertyValue(string PropertyName, object PropertyValue);
        void Position(int Left, int Top);
        void Redraw();
        void Resize(int Width, int Height);
        void SetContainer(Control Container);
        void SetHandle(int Handle);
        void SetVisible(bool Visible);
    }
}
