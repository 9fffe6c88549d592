// Stand-in for XPO persistent objects (IXPObject, XPBaseObject, XPObject): public fields are the persistent
// members, Oid the key; objects describe their members to data binding (ICustomTypeDescriptor).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IXPObject
    {
        Session Session { get; }
    }

    public abstract class XPBaseObject : IXPObject, ICustomTypeDescriptor
    {
        internal int Key = -1;
        readonly Dictionary<string, object> collections = new Dictionary<string, object>();
        public Session Session { get; internal set; }
        public bool IsDeleted { get; internal set; }

        protected XPBaseObject() { }
        protected XPBaseObject(Session session) { Session = session; }

        public XPClassInfo ClassInfo => XPDictionary.Default.GetClassInfo(GetType());
        public object GetMemberValue(string propertyName) => ClassInfo.GetMember(propertyName).GetValue(this);
        public void SetMemberValue(string propertyName, object newValue) => ClassInfo.GetMember(propertyName).SetValue(this, newValue);
        public void Save() => Session.Save(this);
        public void Delete() => Session.Delete(this);

        /// <summary>
        /// The many side of an association: the objects of T whose reference member carries the same
        /// association name and points at this object.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : XPBaseObject
        {
            if (!collections.TryGetValue(propertyName, out object c))
            {
                string name = GetType().GetProperty(propertyName).GetCustomAttributes(typeof(AssociationAttribute), true).Cast<AssociationAttribute>().First().Name;
                var field = typeof(T).GetFields().First(f => f.GetCustomAttributes(typeof(AssociationAttribute), true).Cast<AssociationAttribute>().Any(a => a.Name == name));
                collections[propertyName] = c = new XPCollection<T>(Session, new BinaryOperator(field.Name, this));
            }
            return (XPCollection<T>)c;
        }

        static readonly System.Collections.Concurrent.ConcurrentDictionary<(XPClassInfo, bool), PropertyDescriptorCollection> descriptors =
            new System.Collections.Concurrent.ConcurrentDictionary<(XPClassInfo, bool), PropertyDescriptorCollection>();

        internal static PropertyDescriptorCollection Descriptors(XPClassInfo ci, bool withService) => descriptors.GetOrAdd((ci, withService), k =>
            new PropertyDescriptorCollection(ci.PersistentProperties.Where(m => withService || !(m is Metadata.Helpers.ServiceField))
                .Select(m => (PropertyDescriptor)new MemberDescriptor(m)).ToArray(), true));

        class MemberDescriptor : PropertyDescriptor
        {
            readonly XPMemberInfo member;
            public MemberDescriptor(XPMemberInfo m) : base(m.Name, null) { member = m; }
            public override Type ComponentType => member.Owner.ClassType;
            public override Type PropertyType => member.MemberType;
            public override bool IsReadOnly => member.IsKey || member is Metadata.Helpers.ServiceField;
            public override object GetValue(object component) => member.GetValue(component);
            public override void SetValue(object component, object value) => member.SetValue(component, value);
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
        string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
        string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
        TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => Descriptors(ClassInfo, true);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => Descriptors(ClassInfo, true);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }

    /// <summary>A persistent object with an integer key; Oid is -1 until it is first saved.</summary>
    public class XPObject : XPBaseObject
    {
        public XPObject() { }
        public XPObject(Session session) : base(session) { }
        public int Oid => Key;
    }
}
