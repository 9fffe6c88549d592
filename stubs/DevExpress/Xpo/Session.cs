// Stand-in for the XPO Session: one object per (class, Oid), loading with references resolved through that
// identity map, Save/Delete/PurgeDeletedObjects, schema creation from the persistent classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo
{
    public enum LockingOption { None, Optimistic }

    public class Session : IDisposable
    {
        readonly Dictionary<(Type, int), XPBaseObject> map = new Dictionary<(Type, int), XPBaseObject>();
        readonly HashSet<XPClassInfo> schemaDone = new HashSet<XPClassInfo>();

        public IDataLayer DataLayer { get; }
        public XPDictionary Dictionary => DataLayer.Dictionary;
        public LockingOption LockingOption { get; set; }
        public bool TrackPropertiesModifications { get; set; }
        public bool IsConnected { get; private set; } = true;
        IDataStore Store => DataLayer.ConnectionProvider;

        public Session(IDataLayer layer) { DataLayer = layer; }

        public XPClassInfo GetClassInfo(Type classType) => Dictionary.GetClassInfo(classType);

        /// <summary>Creates the missing tables and columns of the classes when the store allows it.</summary>
        public void UpdateSchema(params Type[] types) => Store.UpdateSchema(types.Select(t => GetClassInfo(t).Table).ToArray());

        void EnsureSchema(XPClassInfo ci)
        {
            if (Store.AutoCreateOption == AutoCreateOption.DatabaseAndSchema && schemaDone.Add(ci))
                Store.UpdateSchema(ci.Table);
        }

        /// <summary>
        /// The live objects of the class that fit the criteria, in key order. Top-level equalities on the
        /// class's own columns (or "reference.Oid") narrow the SQL select; the criteria are then evaluated on the objects.
        /// </summary>
        internal List<XPBaseObject> Load(XPClassInfo ci, CriteriaOperator criteria)
        {
            EnsureSchema(ci);
            var select = new SelectStatement { Table = ci.Table };
            var equal = new List<(string, object)>();
            Narrow(ci, criteria, equal);
            select.EqualColumns = equal.Select(e => e.Item1).ToArray();
            select.EqualValues = equal.Select(e => e.Item2).ToArray();
            return Materialize(ci, Store.SelectData(select), false).Where(o => !o.IsDeleted && (ReferenceEquals(criteria, null) || criteria.Fit(o))).ToList();
        }

        static void Narrow(XPClassInfo ci, CriteriaOperator criteria, List<(string, object)> equal)
        {
            if (criteria is GroupOperator g && g.OperatorType == GroupOperatorType.And)
                g.Operands.ForEach(c => Narrow(ci, c, equal));
            if (!(criteria is BinaryOperator b))
                return;
            bool key = b.PropertyName.EndsWith(".Oid");
            if (!(ci.FindMember(key ? b.PropertyName.Substring(0, b.PropertyName.Length - 4) : b.PropertyName) is XPMemberInfo m) || !m.IsPersistent || m is ServiceField || (key && m.ReferenceType == null))
                return;
            if (m.ReferenceType != null && (b.Value is int || b.Value is XPBaseObject))
                equal.Add((m.Name, b.Value is XPBaseObject x ? x.Key : b.Value));
            else if ((m.MemberType == typeof(string) && b.Value is string) || (m.MemberType == typeof(int) && b.Value is int) || (m.MemberType == typeof(bool) && b.Value is bool))
                equal.Add((m.Name, ToDb(m, b.Value)));
        }

        /// <summary>Objects of the rows (new ones filled, known ones refilled only when asked), references loaded in batches.</summary>
        List<XPBaseObject> Materialize(XPClassInfo ci, object[][] rows, bool refresh)
        {
            var result = new List<XPBaseObject>();
            var fill = new List<(XPBaseObject, object[])>();
            foreach (object[] row in rows)
            {
                int oid = Convert.ToInt32(row[0]);
                if (!map.TryGetValue((ci.ClassType, oid), out XPBaseObject o))
                {
                    o = (XPBaseObject)Activator.CreateInstance(ci.ClassType, true);
                    o.Session = this;
                    o.Key = oid;
                    map[(ci.ClassType, oid)] = o;
                    fill.Add((o, row));
                }
                else if (refresh)
                    fill.Add((o, row));
                result.Add(o);
            }
            var members = ci.PersistentProperties;
            var missing = new Dictionary<XPClassInfo, HashSet<int>>();
            foreach (var (o, row) in fill)
                for (int i = 1; i < members.Count - 1; i++)
                    if (members[i].ReferenceType == null)
                        members[i].SetValue(o, FromDb(row[i], members[i].MemberType));
                    else if (row[i] != null && row[i] != DBNull.Value && !map.ContainsKey((members[i].MemberType, Convert.ToInt32(row[i]))))
                    {
                        if (!missing.TryGetValue(members[i].ReferenceType, out HashSet<int> ids))
                            missing[members[i].ReferenceType] = ids = new HashSet<int>();
                        ids.Add(Convert.ToInt32(row[i]));
                    }
            foreach (var m in missing)
                Materialize(m.Key, Store.SelectData(new SelectStatement { Table = m.Key.Table, Oids = m.Value.ToArray() }), false);
            foreach (var (o, row) in fill)
                for (int i = 1; i < members.Count - 1; i++)
                    if (members[i].ReferenceType != null)
                        members[i].SetValue(o, row[i] == null || row[i] == DBNull.Value || !map.TryGetValue((members[i].MemberType, Convert.ToInt32(row[i])), out XPBaseObject r) || r.IsDeleted ? null : r);
            return result;
        }

        static object FromDb(object v, Type type)
        {
            if (v == null || v == DBNull.Value) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(DateTime)) return v is DateTime d ? d : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(v));
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        static object ToDb(XPMemberInfo m, object v)
        {
            if (v is XPBaseObject x) return x.Key > 0 ? (object)x.Key : null;
            if (v is DateTime d && d == DateTime.MinValue) return null;
            if (v is bool b) return b ? 1 : 0;
            if (v is Enum) return Convert.ToInt64(v);
            return v;
        }

        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(classType, id, false);

        /// <summary>The object of that key (null when there is none or it is deleted); alwaysGetFromDb refills a known one.</summary>
        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb)
        {
            if (id == null || id == DBNull.Value) return null;
            XPClassInfo ci = GetClassInfo(classType);
            int key = Convert.ToInt32(id);
            if (!map.TryGetValue((classType, key), out XPBaseObject o) || alwaysGetFromDb)
            {
                EnsureSchema(ci);
                o = Materialize(ci, Store.SelectData(new SelectStatement { Table = ci.Table, Oids = new[] { key } }), true).FirstOrDefault();
            }
            return o == null || o.IsDeleted ? null : o;
        }

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id, false);
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) => (T)GetObjectByKey(typeof(T), id, alwaysGetFromDb);

        public object FindObject(Type classType, CriteriaOperator criteria) => Load(GetClassInfo(classType), criteria).FirstOrDefault();
        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        /// <summary>Inserts a new object (it gets its Oid) or updates it; unsaved referenced objects are saved first. Takes collections too.</summary>
        public void Save(object theObject)
        {
            if (theObject is XPBaseObject x)
                Save(x, new HashSet<XPBaseObject>());
            else if (Store is SQLiteConnectionProvider p)
                p.InTransaction(() => ((IEnumerable)theObject).Cast<object>().ToList().ForEach(Save));
            else
                ((IEnumerable)theObject).Cast<object>().ToList().ForEach(Save);
        }

        void Save(XPBaseObject o, HashSet<XPBaseObject> saving)
        {
            if (o.IsDeleted || !saving.Add(o)) return;
            if (o.Session == null) o.Session = this;
            XPClassInfo ci = o.ClassInfo;
            EnsureSchema(ci);
            var members = ci.PersistentProperties.Where(m => !m.IsKey && !(m is ServiceField)).ToList();
            foreach (XPMemberInfo m in members)
                if (m.ReferenceType != null && m.GetValue(o) is XPBaseObject r && r.Key <= 0)
                    Save(r, saving);
            var st = new ModificationStatement { Table = ci.TableName, Oid = o.Key, Columns = members.Select(m => m.Name).ToArray(), Values = members.Select(m => ToDb(m, m.GetValue(o))).ToArray() };
            if (o.Key > 0)
            {
                st.Kind = ModificationKind.Update;
                Store.ModifyData(st);
            }
            else
            {
                st.Kind = ModificationKind.Insert;
                o.Key = Store.ModifyData(st);
                map[(ci.ClassType, o.Key)] = o;
            }
        }

        /// <summary>Marks the object deleted (GCRecord); it is no longer returned. Takes collections too.</summary>
        public void Delete(object theObject)
        {
            if (!(theObject is XPBaseObject o))
            {
                foreach (object x in ((IEnumerable)theObject).Cast<object>().ToList()) Delete(x);
                return;
            }
            if (o.Key > 0)
                Store.ModifyData(new ModificationStatement { Kind = ModificationKind.Update, Table = o.ClassInfo.TableName, Oid = o.Key, Columns = new[] { "GCRecord" }, Values = new object[] { 1 } });
            o.IsDeleted = true;
        }

        /// <summary>Removes the rows of all deleted objects from the database.</summary>
        public void PurgeDeletedObjects()
        {
            Store.ModifyData(new ModificationStatement { Kind = ModificationKind.Purge });
            foreach (var k in map.Where(p => p.Value.IsDeleted).Select(p => p.Key).ToList()) map.Remove(k);
        }

        /// <summary>Closes the connection; a later request opens it again.</summary>
        public void Disconnect()
        {
            IsConnected = false;
            (Store as IDisposable)?.Dispose();
        }

        public void Dispose() => Disconnect();
    }
}
