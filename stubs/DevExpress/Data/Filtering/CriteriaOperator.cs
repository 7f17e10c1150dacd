// Stand-in for DevExpress criteria (CriteriaOperator and its operators): filters evaluated in memory over objects.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Parses e.g. "Skrot = ? and [Dokument.Id] > 3 or Nazwa like 'E%' or Opis is null"; ? takes the parameters in order.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaParser(criteria, parameters).ParseAll();
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        internal abstract object Evaluate(object target);

        /// <summary>True when criteria is null or evaluates to true for target.</summary>
        internal static bool Fit(CriteriaOperator criteria, object target)
        {
            return criteria == null || Values.Truth(criteria.Evaluate(target));
        }
    }

    /// <summary>
    /// This stub has only eight operator kinds. The DevExpress BinaryOperatorType also has
    /// BitwiseOr, BitwiseXor and arithmetic kinds such as Plus, Minus, Multiply, Divide and Modulo,
    /// which cannot be expressed here.
    /// </summary>
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like,
        BitwiseAnd
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    /// <summary>
    /// Only Not and IsNull exist in this stub. The DevExpress UnaryOperatorType also has
    /// BitwiseNot, Plus and Minus.
    /// </summary>
    public enum UnaryOperatorType
    {
        Not,
        IsNull
    }

    /// <summary>A property path such as "Nazwa" or "Dokument.Id" (null when a step is null).</summary>
    public class OperandProperty : CriteriaOperator
    {
        private static readonly ConcurrentDictionary<Tuple<Type, string>, PropertyInfo> properties = new ConcurrentDictionary<Tuple<Type, string>, PropertyInfo>();

        public OperandProperty()
        {
        }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        internal override object Evaluate(object target)
        {
            object value = target;
            foreach (string step in PropertyName.Split('.'))
            {
                if (value == null)
                {
                    return null;
                }
                if (step == "This")
                {
                    continue;
                }
                Type type = value.GetType();
                var property = properties.GetOrAdd(Tuple.Create(type, step), k => k.Item1.GetProperty(k.Item2, BindingFlags.Public | BindingFlags.Instance)
                    ?? k.Item1.GetProperty(k.Item2, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase));
                if (property == null)
                {
                    throw new InvalidOperationException("Criteria: " + type.Name + " has no property '" + step + "' (in '" + PropertyName + "').");
                }
                value = property.GetValue(value);
            }
            return value;
        }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue()
        {
        }

        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        internal override object Evaluate(object target)
        {
            return Value;
        }

        public override string ToString()
        {
            switch (Value)
            {
                case null:
                    return "null";
                case string s:
                    return "'" + s.Replace("'", "''") + "'";
                case DateTime d:
                    return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case bool b:
                    return b ? "True" : "False";
                default:
                    return Convert.ToString(Value, CultureInfo.InvariantCulture);
            }
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator()
        {
        }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type)
        {
        }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperator RightOperand { get; set; }

        public BinaryOperatorType OperatorType { get; set; }

        internal override object Evaluate(object target)
        {
            object left = LeftOperand?.Evaluate(target);
            object right = RightOperand?.Evaluate(target);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal:
                    return Values.AreEqual(left, right);
                case BinaryOperatorType.NotEqual:
                    return !Values.AreEqual(left, right);
                case BinaryOperatorType.Greater:
                    return Values.Compare(left, right) > 0;
                case BinaryOperatorType.Less:
                    return Values.Compare(left, right) < 0;
                case BinaryOperatorType.GreaterOrEqual:
                    return Values.Compare(left, right) >= 0;
                case BinaryOperatorType.LessOrEqual:
                    return Values.Compare(left, right) <= 0;
                case BinaryOperatorType.Like:
                    return Values.Like(left, right);
                default:
                    return Values.BitwiseAnd(left, right);
            }
        }

        public override string ToString()
        {
            string[] symbols = { "=", "<>", ">", "<", "<=", ">=", "Like", "&" };
            return "(" + LeftOperand + " " + symbols[(int)OperatorType] + " " + RightOperand + ")";
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
        }

        public GroupOperator(params CriteriaOperator[] operands)
            : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange((operands ?? Enumerable.Empty<CriteriaOperator>()).Where(o => o != null));
        }

        public GroupOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        internal static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            var list = (operands ?? Enumerable.Empty<CriteriaOperator>()).Where(o => o != null).ToList();
            return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(type, list);
        }

        internal override object Evaluate(object target)
        {
            var valid = Operands.Where(o => o != null);
            return OperatorType == GroupOperatorType.And
                ? valid.All(o => Values.Truth(o.Evaluate(target)))
                : valid.Any(o => Values.Truth(o.Evaluate(target)));
        }

        public override string ToString()
        {
            return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands) + ")";
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator()
        {
        }

        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
            : this(operatorType, new OperandProperty(propertyName))
        {
        }

        public UnaryOperatorType OperatorType { get; set; }

        public CriteriaOperator Operand { get; set; }

        internal override object Evaluate(object target)
        {
            object value = Operand?.Evaluate(target);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not:
                    return !Values.Truth(value);
                case UnaryOperatorType.IsNull:
                    return value == null;
                default:
                    return value;
            }
        }

        public override string ToString()
        {
            return OperatorType == UnaryOperatorType.IsNull ? "(" + Operand + " Is Null)" : OperatorType + "(" + Operand + ")";
        }
    }

    public class NullOperator : UnaryOperator
    {
        public NullOperator()
            : base(UnaryOperatorType.IsNull, (CriteriaOperator)null)
        {
        }

        public NullOperator(string propertyName)
            : base(UnaryOperatorType.IsNull, propertyName)
        {
        }

        public NullOperator(CriteriaOperator operand)
            : base(UnaryOperatorType.IsNull, operand)
        {
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator()
        {
        }

        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands)
        {
            LeftOperand = leftOperand;
            Operands.AddRange(operands);
        }

        public InOperator(string propertyName, IEnumerable values)
        {
            LeftOperand = new OperandProperty(propertyName);
            Operands.AddRange(values.Cast<object>().Select(v => v as CriteriaOperator ?? new OperandValue(v)));
        }

        public CriteriaOperator LeftOperand { get; set; }

        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        internal override object Evaluate(object target)
        {
            object value = LeftOperand?.Evaluate(target);
            return Operands.Any(o => Values.AreEqual(value, o?.Evaluate(target)));
        }

        public override string ToString()
        {
            return "(" + LeftOperand + " In (" + string.Join(", ", Operands) + "))";
        }
    }

    /// <summary>Comparison over the values criteria meet: numbers of any type, enums, bools, strings, dates, references.</summary>
    internal static class Values
    {
        private static readonly ConcurrentDictionary<string, Regex> likes = new ConcurrentDictionary<string, Regex>();

        public static bool Truth(object value)
        {
            return value is bool b ? b : value != null && IsNumeric(value) && Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
        }

        private static bool IsNumeric(object value)
        {
            if (value is Enum || value is bool)
            {
                return true;
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private static bool IsFloating(object value)
        {
            return value is double || value is float;
        }

        /// <summary>A persistent object compared with a non-object value stands for its key.</summary>
        private static void Align(ref object a, ref object b)
        {
            if (a is Xpo.XPBaseObject oa && !(b is Xpo.XPBaseObject) && b != null)
            {
                a = oa.ClassInfo.KeyProperty?.GetValue(oa);
            }
            if (b is Xpo.XPBaseObject ob && !(a is Xpo.XPBaseObject) && a != null)
            {
                b = ob.ClassInfo.KeyProperty?.GetValue(ob);
            }
            if (a is string sa && b is DateTime)
            {
                a = DateTime.Parse(sa, CultureInfo.InvariantCulture);
            }
            if (b is string sb && a is DateTime)
            {
                b = DateTime.Parse(sb, CultureInfo.InvariantCulture);
            }
        }

        public static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            Align(ref a, ref b);
            if (IsNumeric(a) && IsNumeric(b))
            {
                return IsFloating(a) || IsFloating(b)
                    ? Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture)
                    : Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            if (a is string || b is string)
            {
                return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            }
            return Equals(a, b);
        }

        /// <summary>The order of a and b, or null when either is null or they do not compare.</summary>
        public static int? Compare(object a, object b)
        {
            if (a == null || b == null)
            {
                return null;
            }
            Align(ref a, ref b);
            if (IsNumeric(a) && IsNumeric(b))
            {
                return IsFloating(a) || IsFloating(b)
                    ? Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture))
                    : Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            if (a is string || b is string)
            {
                return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            }
            if (a.GetType() == b.GetType() && a is IComparable comparable)
            {
                return comparable.CompareTo(b);
            }
            return null;
        }

        /// <summary>SQL LIKE: % any run, _ one character, case-insensitive.</summary>
        public static bool Like(object value, object pattern)
        {
            if (value == null || pattern == null)
            {
                return false;
            }
            var regex = likes.GetOrAdd(Convert.ToString(pattern, CultureInfo.InvariantCulture), p =>
                new Regex("^" + string.Concat(p.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant));
            return regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>&amp; on two truth values (or with null) is logical and, on numbers bitwise and.</summary>
        public static object BitwiseAnd(object a, object b)
        {
            if (a is bool || b is bool || a == null || b == null)
            {
                return Truth(a) && Truth(b);
            }
            return Convert.ToInt64(a, CultureInfo.InvariantCulture) & Convert.ToInt64(b, CultureInfo.InvariantCulture);
        }
    }
}
