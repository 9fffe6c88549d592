// Stand-in for DevExpress.Utils (image collection, appearance settings) as talvefen's designers set them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Serialized image list read from a form's resources; the stand-in resources have none.</summary>
    public class ImageCollectionStreamer { }

    /// <summary>Images by index with key names; a missing index reads as null.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageItems(); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageItems Images { get; }

        public void InsertImage(Image image, string name, Type resourceType, int index) { Images.Set(index, image, name); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public class ImageItems : List<Image>
        {
            readonly List<string> keys = new List<string>();
            internal void Set(int index, Image image, string key)
            {
                while (Count <= index) { Add(null); keys.Add(null); }
                this[index] = image;
                keys[index] = key;
            }
            public void SetKeyName(int index, string key) { Set(index, index < Count ? this[index] : null, key); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours and font of a part; with an owner control, Font goes to that control.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Font font;
        public AppearanceObject(Control owner = null) { this.owner = owner; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Font Font
        {
            get { return font ?? owner?.Font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}
