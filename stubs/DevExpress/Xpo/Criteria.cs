// Stand-in for XPO criteria and sorting (DevExpress.Data.Filtering, SortProperty, SortingCollection),
// evaluated in memory over loaded objects.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }

    public abstract class CriteriaOperator
    {
        public static GroupOperator And(params CriteriaOperator[] operands) => new GroupOperator(GroupOperatorType.And, operands);
        /// <summary>Whether the object fits.</summary>
        internal abstract bool Fit(object theObject);
    }

    /// <summary>Equality of a path's value and a value; a null on either side matches nothing.</summary>
    public class BinaryOperator : CriteriaOperator
    {
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperator(string propertyName, object value) { PropertyName = propertyName; Value = value; }
        internal override bool Fit(object o)
        {
            object left = ExpressionEvaluator.GetValue(o, PropertyName);
            return left != null && Value != null && ExpressionEvaluator.Compare(left, Value) == 0;
        }
        public override string ToString() => "[" + PropertyName + "] = " + Value;
    }

    public class NullOperator : CriteriaOperator
    {
        public string PropertyName { get; }
        public NullOperator(string propertyName) { PropertyName = propertyName; }
        internal override bool Fit(object o) => ExpressionEvaluator.GetValue(o, PropertyName) == null;
        public override string ToString() => "[" + PropertyName + "] Is Null";
    }

    /// <summary>Inclusive range.</summary>
    public class BetweenOperator : CriteriaOperator
    {
        public string PropertyName { get; }
        public object BeginValue { get; }
        public object EndValue { get; }
        public BetweenOperator(string propertyName, object beginValue, object endValue) { PropertyName = propertyName; BeginValue = beginValue; EndValue = endValue; }
        internal override bool Fit(object o)
        {
            object v = ExpressionEvaluator.GetValue(o, PropertyName);
            return v != null && BeginValue != null && EndValue != null
                && ExpressionEvaluator.Compare(v, BeginValue) >= 0 && ExpressionEvaluator.Compare(v, EndValue) <= 0;
        }
        public override string ToString() => "[" + PropertyName + "] Between(" + BeginValue + ", " + EndValue + ")";
    }

    /// <summary>And (the default) or Or of its operands; null operands are skipped and no operand matches all.</summary>
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = (operands ?? new CriteriaOperator[0]).Where(c => c != null).ToList();
        }
        internal override bool Fit(object o) =>
            Operands.Count == 0 || (OperatorType == GroupOperatorType.And ? Operands.All(c => c.Fit(o)) : Operands.Any(c => c.Fit(o)));
        public override string ToString() => "(" + string.Join(" " + OperatorType + " ", Operands) + ")";
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Reads paths such as "farm.adres.parent_guid" or "account.Length" from objects and compares values.</summary>
    public static class ExpressionEvaluator
    {
        /// <summary>
        /// Walks the path through persistent members and CLR members. A null on the way, and an unset
        /// date (DateTime.MinValue, stored as NULL), give null.
        /// </summary>
        public static object GetValue(object o, string path)
        {
            foreach (string part in path.Split('.'))
            {
                if (o == null) return null;
                if (o is Xpo.XPBaseObject x && x.ClassInfo.FindMember(part) is Xpo.Metadata.XPMemberInfo m)
                    o = m.GetValue(o);
                else
                {
                    var p = o.GetType().GetProperty(part);
                    var f = p == null ? o.GetType().GetField(part) ?? throw new ArgumentException("No member " + part + " in " + o.GetType().Name) : null;
                    o = p != null ? p.GetValue(o) : f.GetValue(o);
                }
                if (o is DateTime d && d == DateTime.MinValue) o = null;
            }
            return o;
        }

        /// <summary>Orders values: null first, a persistent object by its Oid, numbers as numbers, text ordinally.</summary>
        public static int Compare(object a, object b)
        {
            if (a is Xpo.XPBaseObject xa) a = xa.Key;
            if (b is Xpo.XPBaseObject xb) b = xb.Key;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa, sb);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            try
            {
                if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
                    b = Convert.ChangeType(b, a.GetType());
                return ((IComparable)a).CompareTo(b);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException)
            {
                return string.CompareOrdinal(a.ToString(), b.ToString());
            }
        }

        static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is double || v is float || v is decimal || v is bool;
    }
}

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public string PropertyName { get; }
        public SortingDirection Direction { get; }
        public SortProperty(string propertyName, SortingDirection direction) { PropertyName = propertyName; Direction = direction; }
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection(params SortProperty[] sortProperties) : base((sortProperties ?? new SortProperty[0]).Where(s => s != null)) { }

        /// <summary>Sorts items (stably) whose values the path reads from key(item).</summary>
        internal List<T> Sort<T>(IEnumerable<T> items, Func<T, object> key)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (SortProperty s in this)
            {
                Func<T, object> get = i => ExpressionEvaluator.GetValue(key(i), s.PropertyName);
                var cmp = Comparer<object>.Create(ExpressionEvaluator.Compare);
                sorted = sorted == null
                    ? (s.Direction == SortingDirection.Ascending ? items.OrderBy(get, cmp) : items.OrderByDescending(get, cmp))
                    : (s.Direction == SortingDirection.Ascending ? sorted.ThenBy(get, cmp) : sorted.ThenByDescending(get, cmp));
            }
            return (sorted ?? items).ToList();
        }
    }
}
