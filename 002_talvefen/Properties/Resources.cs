// Stand-in for the designer-generated resource class: the images the forms' designers name, as blank
// 16x16 placeholder bitmaps (the original pictures are not part of the project).
using System.Drawing;

namespace talvefen.Properties
{
    internal static class Resources
    {
        static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap book { get { return Blank(); } }
        internal static Bitmap map { get { return Blank(); } }
        internal static Bitmap routing_forward { get { return Blank(); } }
        internal static Bitmap page_add { get { return Blank(); } }
        internal static Bitmap page_edit { get { return Blank(); } }
        internal static Bitmap page_delete { get { return Blank(); } }
        internal static Bitmap clear_16x16 { get { return Blank(); } }
    }
}
