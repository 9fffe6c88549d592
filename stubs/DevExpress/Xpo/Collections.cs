// Stand-in for XPO collections and views (XPCollection, XPCollection<T>, XPView, ViewProperty, ViewRecord):
// loaded on first use from the session, sorted in memory, bindable (IList + ITypedList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>A bindable list filled by Load on first use; changing Criteria or Sorting reloads it.</summary>
    public abstract class XPListBase : IList, ITypedList, IDisposable
    {
        List<object> items;
        CriteriaOperator criteria;
        SortingCollection sorting = new SortingCollection();
        public Session Session { get; protected set; }
        public XPClassInfo ObjectClassInfo { get; protected set; }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; items = null; } }
        public SortingCollection Sorting { get => sorting; set { sorting = value ?? new SortingCollection(); items = null; } }

        protected List<object> Items => items ?? (items = Load());
        protected void SetItems(IEnumerable<object> loaded) => items = loaded.ToList();
        protected abstract List<object> Load();
        protected List<XPBaseObject> LoadObjects() =>
            Session == null || ObjectClassInfo == null ? new List<XPBaseObject>() : Sorting.Sort(Session.Load(ObjectClassInfo, Criteria), o => o);
        public void Reload() => items = null;

        public int Count => Items.Count;
        public object this[int index] { get => Items[index]; set => throw new NotSupportedException(); }
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
        public bool Contains(object value) => Items.Contains(value);
        public int IndexOf(object value) => Items.IndexOf(value);
        public void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public void Dispose() { }

        /// <summary>Appends an object (not saved: Session.Save takes the collection).</summary>
        public int Add(object newObject)
        {
            Items.Add(newObject);
            return Items.Count - 1;
        }
        void IList.Clear() => throw new NotSupportedException();
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();

        public abstract PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors);
        public string GetListName(PropertyDescriptor[] listAccessors) => ObjectClassInfo?.ClassType.Name ?? "";
    }

    public abstract class XPBaseCollection : XPListBase
    {
        protected override List<object> Load() => LoadObjects().Cast<object>().ToList();
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            ObjectClassInfo == null ? new PropertyDescriptorCollection(null) : XPBaseObject.Descriptors(ObjectClassInfo, false);
    }

    public class XPCollection : XPBaseCollection
    {
        /// <summary>An empty collection of no class.</summary>
        public XPCollection() { SetItems(new object[0]); }

        public XPCollection(Session session, Type objType, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            Session = session;
            ObjectClassInfo = session.GetClassInfo(objType);
            Criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
        }

        /// <summary>The same objects as the source collection.</summary>
        public XPCollection(XPBaseCollection source)
        {
            Session = source.Session;
            ObjectClassInfo = source.ObjectClassInfo;
            SetItems(source.Cast<object>());
        }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T>
    {
        public XPCollection(Session session) : this(session, null) { }
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            Session = session;
            ObjectClassInfo = (session?.Dictionary ?? XPDictionary.Default).GetClassInfo(typeof(T));
            Criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
        }
        public new T this[int index] => (T)Items[index];
        public new IEnumerator<T> GetEnumerator() => Items.Cast<T>().GetEnumerator();
    }

    /// <summary>A column of a view: a member path ("Oid", "farm.account"), a text constant ("' '") or another constant.</summary>
    public class ViewProperty
    {
        public string Name { get; }
        public string Property { get; }
        readonly object constant;
        readonly bool isConstant;

        public ViewProperty(string name, string property)
        {
            Name = name;
            Property = property;
            isConstant = property.Length >= 2 && property.StartsWith("'") && property.EndsWith("'");
            constant = isConstant ? property.Substring(1, property.Length - 2) : null;
        }

        internal ViewProperty(string name, object value)
        {
            Name = name;
            Property = Convert.ToString(value);
            isConstant = true;
            constant = value;
        }

        internal object GetValue(object o) => isConstant ? constant : ExpressionEvaluator.GetValue(o, Property);

        internal Type GetValueType(XPClassInfo ci)
        {
            if (isConstant) return constant?.GetType() ?? typeof(object);
            Type t = ci.ClassType;
            foreach (string part in Property.Split('.'))
            {
                XPMemberInfo m = typeof(XPBaseObject).IsAssignableFrom(t) ? ci.Dictionary.GetClassInfo(t).FindMember(part) : null;
                t = m?.MemberType ?? t.GetProperty(part)?.PropertyType ?? t.GetField(part).FieldType;
            }
            return t;
        }
    }

    /// <summary>A row of a view: the values of the view's properties read from one object.</summary>
    public class ViewRecord : ICustomTypeDescriptor
    {
        readonly XPView view;
        readonly object source;
        internal ViewRecord(XPView view, object source) { this.view = view; this.source = source; }

        public object this[int index] => view.Properties[index].GetValue(source);
        public object this[string name] => view.Properties.First(p => p.Name == name).GetValue(source);
        public object GetObject() => source;

        AttributeCollection ICustomTypeDescriptor.GetAttributes() => AttributeCollection.Empty;
        string ICustomTypeDescriptor.GetClassName() => nameof(ViewRecord);
        string ICustomTypeDescriptor.GetComponentName() => null;
        TypeConverter ICustomTypeDescriptor.GetConverter() => null;
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => null;
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => null;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => EventDescriptorCollection.Empty;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => EventDescriptorCollection.Empty;
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => view.GetItemProperties(null);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => view.GetItemProperties(null);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }

    /// <summary>Rows of chosen properties ("Oid;sname;fname") of the objects of a class that fit the criteria.</summary>
    public class XPView : XPListBase
    {
        public List<ViewProperty> Properties { get; } = new List<ViewProperty>();

        public XPView() { }

        public XPView(Session session, Type objType, string properties, CriteriaOperator criteria)
        {
            Session = session;
            ObjectClassInfo = session.GetClassInfo(objType);
            Criteria = criteria;
            foreach (string p in properties.Split(';').Where(p => p.Trim() != ""))
                Properties.Add(new ViewProperty(p.Trim(), p.Trim()));
        }

        public XPView(Session session, Type objType, string properties) : this(session, objType, properties, null) { }

        public ViewProperty AddProperty(string name, string property)
        {
            var p = new ViewProperty(name, property);
            Properties.Add(p);
            return p;
        }

        /// <summary>A column holding the given constant, e.g. -1.</summary>
        public ViewProperty AddProperty(string name, object value)
        {
            var p = new ViewProperty(name, value);
            Properties.Add(p);
            return p;
        }

        public new ViewRecord this[int index] => (ViewRecord)Items[index];

        protected override List<object> Load() => LoadObjects().Select(o => (object)new ViewRecord(this, o)).ToList();

        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            new PropertyDescriptorCollection(Properties.Select((p, i) => (PropertyDescriptor)new RecordDescriptor(p, ObjectClassInfo == null ? typeof(object) : p.GetValueType(ObjectClassInfo))).ToArray(), true);

        class RecordDescriptor : PropertyDescriptor
        {
            readonly ViewProperty property;
            readonly Type type;
            public RecordDescriptor(ViewProperty p, Type type) : base(p.Name, null) { property = p; this.type = type; }
            public override Type ComponentType => typeof(ViewRecord);
            public override Type PropertyType => type;
            public override bool IsReadOnly => true;
            public override object GetValue(object component) => property.GetValue(((ViewRecord)component).GetObject());
            public override void SetValue(object component, object value) => throw new NotSupportedException();
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
