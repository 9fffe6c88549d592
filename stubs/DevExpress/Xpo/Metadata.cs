// Stand-in for XPO metadata (DevExpress.Xpo.Metadata, XPO attributes, DevExpress.ExpressApp.Xpo type info source):
// a persistent class is a subclass of XPBaseObject; its public fields are its persistent members.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class SizeAttribute : Attribute
    {
        public int Size { get; }
        public SizeAttribute(int size) { Size = size; }
    }

    /// <summary>Links a reference field (one side) to a collection property (many side) of the same name.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class AssociationAttribute : Attribute
    {
        public string Name { get; }
        public Type ElementType { get; }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
    }
}

namespace DevExpress.Xpo.Metadata
{
    public class XPDictionary
    {
        internal static readonly XPDictionary Default = new XPDictionary();
        readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();
        internal XPDictionary() { }

        public XPClassInfo GetClassInfo(Type type)
        {
            lock (classes)
            {
                if (!classes.TryGetValue(type, out XPClassInfo ci))
                {
                    classes[type] = ci = new XPClassInfo(this, type);
                    ci.Build();
                }
                return ci;
            }
        }
    }

    public class XPMemberCollection : Collection<XPMemberInfo> { }

    public class XPClassInfo
    {
        public XPDictionary Dictionary { get; }
        public Type ClassType { get; }
        public string TableName => ClassType.Name;
        public XPMemberCollection PersistentProperties { get; } = new XPMemberCollection();
        public XPMemberCollection CollectionProperties { get; } = new XPMemberCollection();
        internal DBTable Table;

        internal XPClassInfo(XPDictionary dictionary, Type type)
        {
            Dictionary = dictionary;
            ClassType = type;
        }

        internal void Build()
        {
            PersistentProperties.Add(new KeyMember(this));
            var chain = new List<Type>();
            for (Type t = ClassType; t != null && t != typeof(XPObject) && t != typeof(XPBaseObject); t = t.BaseType) chain.Insert(0, t);
            foreach (Type t in chain)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    PersistentProperties.Add(new FieldMember(this, f));
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (p.GetCustomAttribute<AssociationAttribute>() != null)
                        CollectionProperties.Add(new CollectionMember(this, p));
            }
            PersistentProperties.Add(new ServiceField(this));
            Table = new DBTable(TableName);
            foreach (XPMemberInfo m in PersistentProperties)
                Table.Columns.Add(new DBColumn(m.Name, m.ColumnType));
        }

        public XPMemberInfo FindMember(string name) =>
            PersistentProperties.FirstOrDefault(m => m.Name == name) ?? CollectionProperties.FirstOrDefault(m => m.Name == name);

        public XPMemberInfo GetMember(string name) =>
            FindMember(name) ?? throw new ArgumentException("No member " + name + " in " + ClassType.Name);

        public override string ToString() => ClassType.Name;
    }

    public abstract class XPMemberInfo
    {
        public XPClassInfo Owner { get; }
        public string Name { get; }
        public Type MemberType { get; }
        protected XPMemberInfo(XPClassInfo owner, string name, Type type)
        {
            Owner = owner;
            Name = name;
            MemberType = type;
        }

        public virtual bool IsPersistent => true;
        public virtual bool IsCollection => false;
        public bool IsKey => this is KeyMember;
        public virtual int Size => 0;

        /// <summary>The class info of a reference member's type, else null.</summary>
        public XPClassInfo ReferenceType =>
            IsPersistent && typeof(XPBaseObject).IsAssignableFrom(MemberType) ? Owner.Dictionary.GetClassInfo(MemberType) : null;

        /// <summary>The class info of a collection member's elements, else null.</summary>
        public virtual XPClassInfo CollectionElementType => null;

        public abstract object GetValue(object theObject);
        public abstract void SetValue(object theObject, object theValue);

        internal string ColumnType =>
            ReferenceType != null || MemberType == typeof(int) || MemberType == typeof(long) || MemberType == typeof(bool) || MemberType.IsEnum ? "INTEGER"
            : MemberType == typeof(double) || MemberType == typeof(float) || MemberType == typeof(decimal) ? "REAL"
            : MemberType == typeof(DateTime) ? "DATETIME"
            : "NVARCHAR(" + (Size > 0 ? Size : 100) + ")";

        public override string ToString() => Name;
    }

    class KeyMember : XPMemberInfo
    {
        public KeyMember(XPClassInfo owner) : base(owner, "Oid", typeof(int)) { }
        public override object GetValue(object o) => ((XPBaseObject)o).Key;
        public override void SetValue(object o, object v) => ((XPBaseObject)o).Key = Convert.ToInt32(v);
    }

    class FieldMember : XPMemberInfo
    {
        readonly FieldInfo fieldInfo;
        public FieldMember(XPClassInfo owner, FieldInfo f) : base(owner, f.Name, f.FieldType) { fieldInfo = f; }
        public override int Size => fieldInfo.GetCustomAttribute<SizeAttribute>()?.Size ?? 0;
        public override object GetValue(object o) => fieldInfo.GetValue(o);

        /// <summary>A value of another type is converted: to text for a string member, else by Convert.</summary>
        public override void SetValue(object o, object v)
        {
            if (v != null && !MemberType.IsInstanceOfType(v))
                v = MemberType == typeof(string) ? v.ToString() : Convert.ChangeType(v, MemberType);
            fieldInfo.SetValue(o, v);
        }
    }

    class CollectionMember : XPMemberInfo
    {
        readonly PropertyInfo property;
        public CollectionMember(XPClassInfo owner, PropertyInfo p) : base(owner, p.Name, p.PropertyType) { property = p; }
        public override bool IsPersistent => false;
        public override bool IsCollection => true;
        public override XPClassInfo CollectionElementType =>
            Owner.Dictionary.GetClassInfo(property.GetCustomAttribute<AssociationAttribute>().ElementType ?? MemberType.GetGenericArguments()[0]);
        public override object GetValue(object o) => property.GetValue(o);
        public override void SetValue(object o, object v) => throw new InvalidOperationException(Name + " is a collection");
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>The deletion mark column GCRecord: NULL while the object lives.</summary>
    public class ServiceField : XPMemberInfo
    {
        internal ServiceField(XPClassInfo owner) : base(owner, "GCRecord", typeof(int)) { }
        public override object GetValue(object o) => ((XPBaseObject)o).IsDeleted ? (object)1 : null;
        public override void SetValue(object o, object v) { }
    }
}

namespace DevExpress.ExpressApp.Xpo
{
    using DevExpress.Xpo.Metadata;

    public class XpoTypeInfoSource
    {
        public XPDictionary XPDictionary => XPDictionary.Default;
    }

    public static class XpoTypesInfoHelper
    {
        static readonly XpoTypeInfoSource source = new XpoTypeInfoSource();
        public static XpoTypeInfoSource GetXpoTypeInfoSource() => source;
    }
}
