// Stand-in for DevExpress.XtraBars: cls_Kladr imports the namespace but uses none of its types;
// this empty class only lets the namespace exist.
namespace DevExpress.XtraBars
{
    public static class BarNamespace { }
}
