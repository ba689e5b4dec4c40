/*
 * Evaluates aggregate functions over a sequence of rows. Each public method evaluates an
 * expression node against rows using the context's c_BXG value, and all but Count skip null and
 * DBNull results through GetNonNullValues. Sum and Avg share a private Sum that fixes a storage
 * kind from the first value, widening some kinds, and folds values with Add; Average then divides
 * that sum by the count it reports. Min and Max rely on Compare, which resolves a common result
 * kind before calling Operator.c_AXG. StDev and Var convert numeric and parseable string-like
 * values to decimal and compute population statistics.
 */
using System;
using System.Collections.Generic;
using ComponentPro.Data.Expressions;
using System.Collections;

namespace ComponentPro.Data.Expressions
{
	#region AggregateFunctions
	
	/// <summary>
	/// Aggregate methods.
	/// </summary>
	static class AggregateFunctions
	{
		/// <summary>
		/// Lazily evaluates the expression per row and yields only results that are neither null
		/// nor DBNull. No row is evaluated until the caller enumerates, and rows that yield no
		/// value produce an empty sequence.
		/// </summary>
		static IEnumerable<object> GetNonNullValues(System.Collections.IEnumerable items, ExpressionNode expression, object context)
		{
			foreach (object row in items)
			{
				object value = expression.Eval(row, context);
				if (value != null && System.DBNull.Value != value)
				{
					yield return value;
				}
			}
		}

		[System.ComponentModel.Description("Returns a sum of the values of the specified expression.")]
		public static object Sum(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			StorageKind type;
			int count;
			// The count and kind outputs are discarded. The shared Sum returns the boxed int 0
			// when there are no rows or every value is null.
			return Sum(items, expression, context.c_BXG, "Sum", out count, out type);
		}

		[System.ComponentModel.Description("Returns the average of all non-null values from the specified expression.")]
		public static object Avg(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			StorageKind type;
			int count;
			// Keeps the storage kind Sum picked. For example, decimals 1, 2 and 4 sum as 1, 3, 7
			// under DecimalType, and Average returns 7 / 3 as a decimal, 2.333…; empty input gives
			// the int 0.
			return Average(items, expression, context.c_BXG, "Avg", out count, out type);
		}

		[System.ComponentModel.Description("Returns the first value from the specified expression.")]
		public static object First(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			// Returns at the first non-null value, so later rows are never evaluated; null when no
			// value exists.
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				return value;
			}
			return null;
		}

		[System.ComponentModel.Description("Returns the last value from the specified expression.")]
		public static object Last(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			object result = null;
			// Walks every row, keeping the last non-null value seen.
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				result = value;
			}
			return result;
		}

		[System.ComponentModel.Description("Returns the minimum value from all non-null values of the specified expression.")]
		public static object Min(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			object result = null;
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				// The first value seeds the result, so comparisons start at the second value and a
				// single value is returned without calling Compare.
				if (result == null)
				{
					result = value;
				}
				else
				{
					// The candidate replaces the result only when Compare returns a positive
					// number for (result, value); a type mismatch in Compare throws.
					if (0 < Compare(result, value, context, "Min"))
						result = value;
				}
			}
			return result;
		}

		[System.ComponentModel.Description("Returns the maximum value from all non-null values of the specified expression.")]
		public static object Max(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			object result = null;
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				if (result == null)
				{
					result = value;
				}
				else
				{
					// Mirror of Min: the candidate replaces the result only when Compare returns a
					// negative number.
					if (0 > Compare(result, value, context, "Max"))
						result = value;
				}
			}
			return result;
		}

		[System.ComponentModel.Description("Returns a count of the values from the specified expression.")]
		public static object Count(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			// Counts every row, including rows whose expression would be null; the expression
			// itself is never evaluated.
			int count = 0;
			foreach (object item in items)
			{
				count++;
			}
			return count;
		}

		[System.ComponentModel.Description("Returns the standard deviation from the specified expression")]
		public static object StDev(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			IList<decimal> collection = new List<decimal>();
			decimal total = 0;
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				// Values are classified by the storage kind of their runtime type. Numeric kinds
				// convert directly, c_ERB and SqlStringType values count only when their text
				// parses as decimal, and any other value is skipped.
				StorageKind type = StorageTypeHelper.GetStorageType(value.GetType());
				if (ExpressionNode.IsNumericKind(type))
				{
					decimal dl = System.Convert.ToDecimal(value);
					total += dl;
					collection.Add(dl);
				}
				else if (type == StorageKind.c_ERB || type == StorageKind.SqlStringType)
				{
					decimal d; bool result = decimal.TryParse(value.ToString(), out d);
					if (result)
					{
						total += d;
						collection.Add(d);
					}
				}
			}
			// No usable values gives the boxed int 0 rather than a decimal.
			if (collection.Count == 0)
				return 0;

			// Population standard deviation: mean, then mean of squared deviations, then square
			// root. For 2, 4, 4, 4, 5, 5, 7, 9 the mean is 5, squared deviations sum to 32, 32 / 8
			// = 4, and the result is 2.
			decimal avg = total / collection.Count;
			decimal total2 = 0;
			foreach (decimal number in collection)
			{
				decimal num = (number - avg);
				decimal square = num * num;
				total2 += square;
			}
			return Sqrt(total2 / collection.Count);
		}

		/// <summary>
		/// Newton's method in decimal: each step averages the guess with value / guess, starting
		/// from value / 2, and recurses until a step leaves the guess unchanged. For 4: the guess
		/// is 2, 4 / 2 = 2, the average 2 equals the guess, so 2 is returned. Zero returns at once
		/// so no division by a zero guess occurs.
		/// </summary>
		private static decimal Sqrt(decimal value, decimal? guess = null)
		{
			if (value == 0)
				return 0;
			decimal localNumber = guess ?? (value / 2);
			decimal newNum = value / localNumber;
			decimal testNumber = (localNumber + newNum) / 2;
			if (testNumber == localNumber)
				return testNumber;
			return Sqrt(value, testNumber);
		}

		[System.ComponentModel.Description("Returns the variance from the specified expression")]
		public static object Var(c_RWG context, System.Collections.IEnumerable items, ExpressionNode expression)
		{
			// Uses the same value classification as StDev, but the names are swapped: here total2
			// collects the plain sum and total later holds the squared deviations.
			IList<decimal> collection = new List<decimal>();
			decimal total = 0;
			decimal total2 = 0;
			foreach (object value in GetNonNullValues(items, expression, context.c_BXG))
			{
				StorageKind type = StorageTypeHelper.GetStorageType(value.GetType());
				if (ExpressionNode.IsNumericKind(type))
				{
					decimal dl = System.Convert.ToDecimal(value);
					collection.Add(dl);
					total2 += dl;
				}
				else if (type == StorageKind.c_ERB || type == StorageKind.SqlStringType)
				{
					decimal d; bool result = decimal.TryParse(value.ToString(), out d);
					if (result)
					{
						collection.Add(d);
						total2 += d;
					}
				}
			}
			if (collection.Count == 0)
				return 0;

			decimal avg = total2 / collection.Count;
			foreach (decimal number in collection)
			{
				decimal num = (number - avg);
				total += num * num;
			}
			// Divides by the count, not count − 1. For 1, 2, 3: mean 2, squared deviations 1 + 0 +
			// 1 = 2, result 2 / 3.
			object ret = total / collection.Count;
			return ret;
		}

		/// <summary>
		/// Orders two values for Min and Max. A left SQL null or DBNull returns −1 before the right
		/// side is checked, and a right one returns 1. Otherwise the result kind is resolved for
		/// LessThen with SQL rules if either side is a SQL kind, else with the general rules.
		/// EmptyStorage throws TypeMismatch naming the calling function.
		/// </summary>
		private static int Compare(object left, object right, c_RWG context, string functionName)
		{
			Type leftType = left.GetType();
			Type rightType = right.GetType();
			StorageKind leftStorage = StorageTypeHelper.GetStorageType(leftType);
			StorageKind rightStorage = StorageTypeHelper.GetStorageType(rightType);
			bool leftIsSql = StorageTypeHelper.IsSqlKind(leftStorage);
			bool rightIsSql = StorageTypeHelper.IsSqlKind(rightStorage);
			if (leftIsSql && StorageTypeHelper.IsSqlNullValue(left) || left == System.DBNull.Value)
			{
				return -1;
			}
			if (rightIsSql && StorageTypeHelper.IsSqlNullValue(right) || right == System.DBNull.Value)
			{
				return 1;
			}
			StorageKind resultType = StorageKind.EmptyStorage;
			if (leftIsSql || rightIsSql)
				resultType = StorageTypeHelper.GetSqlResultKind(leftStorage, rightStorage, false, false, Operator.LessThen);
			else
				resultType = StorageTypeHelper.GetResultStorageType(leftStorage, rightStorage, false, false, Operator.LessThen);
			if (resultType == StorageKind.EmptyStorage)
			{
				throw InvalidExpressionException.TypeMismatch(functionName);
			}
			// The OperatorContext is built with no row, only context.c_EL.
			return Operator.c_AXG(left, right, resultType, Operator.LessOrEqual, new OperatorContext(null, context.c_EL, null));
		}

		/// <summary>
		/// Counts non-null values and fixes the storage kind from the first one only. Later values
		/// are added under that kind through Add's conversions or casts, whatever their own type.
		/// </summary>
		private static object Sum(System.Collections.IEnumerable items, ExpressionNode expression, object context, string functionName, out int count, out StorageKind type)
		{
			count = 0;
			type = StorageKind.EmptyStorage;
			// Seeded as the boxed int 0 so that Add's Convert calls can read it under any numeric
			// kind.
			object sum = 0;
			foreach (object value in GetNonNullValues(items, expression, context))
			{
				count++;
				if (StorageKind.EmptyStorage == type)
				{
					type = StorageTypeHelper.GetStorageType(value.GetType());
					// A c_ERB first value reseeds the sum as decimal 0, matching the decimal that
					// Add returns for that kind.
					if (count == 1 && type == StorageKind.c_ERB)
					{
						sum = 0m;
					}
					// Kinds outside these four are widened as shown: unsigned integers to c_LTG,
					// signed integers to Int64Type, SQL integers to SqlInt64Storage, and kinds
					// matched by c_HUG or c_JUG to DoubleStorage or c_GTG.
					if (type != StorageKind.c_JTG
						&& type != StorageKind.c_HTG
						&& type != StorageKind.DecimalType
						&& type != StorageKind.c_OHA)
					{
						if (ExpressionNode.IsUnsignedInteger(type))
						{
							type = StorageKind.c_LTG;
						}
						if (ExpressionNode.IsSignedIntegerKind(type))
						{
							type = StorageKind.Int64Type;
						}
						else if (ExpressionNode.IsSqlIntegerStorage(type))
						{
							type = StorageKind.SqlInt64Storage;
						}
						else if (ExpressionNode.c_HUG(type))
						{
							type = StorageKind.DoubleStorage;
						}
						else if (ExpressionNode.c_JUG(type))
						{
							type = StorageKind.c_GTG;
						}
					}
				}
				// For SQL kinds and TimeSpan, the first value becomes the sum itself, because Add
				// casts both operands and the int seed cannot be unboxed to those types. For
				// example, TimeSpans 1h and 30m give 1h30m.
				sum = (count == 1 && (StorageTypeHelper.IsSqlKind(type) || type == StorageKind.TimeSpanType)) ? value : Add(sum, value, type);
			}
			return sum;
		}

		/// <summary>
		/// Adds two boxed values as the given kind. Char and small-integer kinds add in int per C#
		/// promotion, so the boxed result is an int. c_ERB text that fails to parse counts as 0.
		/// SQL kinds cast each operand to its SqlTypes type. Any other kind throws TypeMismatch
		/// naming Add.
		/// </summary>
		private static object Add(object left, object right, StorageKind type)
		{
			switch (type)
			{
				case StorageKind.c_KJG:
					return System.Convert.ToChar(left) + System.Convert.ToChar(right);
				case StorageKind.SByteStorage:
					return System.Convert.ToSByte(left) + System.Convert.ToSByte(right);
				case StorageKind.ByteStorage:
					return System.Convert.ToByte(left) + System.Convert.ToByte(right);
				case StorageKind.Int16Type:
					return System.Convert.ToInt16(left) + System.Convert.ToInt16(right);
				case StorageKind.UInt16Type:
					return System.Convert.ToUInt16(left) + System.Convert.ToUInt16(right);
				case StorageKind.Int32Type:
					return System.Convert.ToInt32(left) + System.Convert.ToInt32(right);
				case StorageKind.UInt32Storage:
					return System.Convert.ToUInt32(left) + System.Convert.ToUInt32(right);
				case StorageKind.Int64Type:
					return System.Convert.ToInt64(left) + System.Convert.ToInt64(right);
				case StorageKind.c_LTG:
					return System.Convert.ToUInt64(left) + System.Convert.ToUInt64(right);
				case StorageKind.c_OHA:
					return System.Convert.ToSingle(left) + System.Convert.ToSingle(right);
				case StorageKind.DoubleStorage:
					return System.Convert.ToDouble(left) + System.Convert.ToDouble(right);
				case StorageKind.DecimalType:
					return System.Convert.ToDecimal(left) + System.Convert.ToDecimal(right);
				case StorageKind.c_ERB:
				{
					decimal result;
					decimal num;
					decimal.TryParse(System.Convert.ToString(left), out result);
					decimal.TryParse(System.Convert.ToString(right), out num);
					return result + num;
				}
				case StorageKind.TimeSpanType:
					return (TimeSpan)left + (TimeSpan)right;

				case StorageKind.c_GUG:
					return (System.Data.SqlTypes.SqlByte)left + (System.Data.SqlTypes.SqlByte)right;
				case StorageKind.c_JTG:
					return (System.Data.SqlTypes.SqlDecimal)left + (System.Data.SqlTypes.SqlDecimal)right;
				case StorageKind.c_GTG:
					return (System.Data.SqlTypes.SqlDouble)left + (System.Data.SqlTypes.SqlDouble)right;
				case StorageKind.SqlInt16Storage:
					return (System.Data.SqlTypes.SqlInt16)left + (System.Data.SqlTypes.SqlInt16)right;
				case StorageKind.SqlInt32Storage:
					return (System.Data.SqlTypes.SqlInt32)left + (System.Data.SqlTypes.SqlInt32)right;
				case StorageKind.SqlInt64Storage:
					return (System.Data.SqlTypes.SqlInt64)left + (System.Data.SqlTypes.SqlInt64)right;
				case StorageKind.c_HTG:
					return (System.Data.SqlTypes.SqlMoney)left + (System.Data.SqlTypes.SqlMoney)right;
				case StorageKind.SqlSingleType:
					return (System.Data.SqlTypes.SqlSingle)left + (System.Data.SqlTypes.SqlSingle)right;
				case StorageKind.SqlStringType:
					return (System.Data.SqlTypes.SqlString)left + (System.Data.SqlTypes.SqlString)right;
				default:
					throw InvalidExpressionException.TypeMismatch("Add");
			}
		}

		/// <summary>
		/// Divides Sum's result by the non-null count under the kind Sum reported, returning the
		/// int 0 when there were no values. Integer kinds use integer division, so Int64 values 1
		/// and 2 average to 1.
		/// </summary>
		private static object Average(System.Collections.IEnumerable items, ExpressionNode expression, object context, string functionName, out int count, out StorageKind type)
		{
			count = 0;
			type = StorageKind.EmptyStorage;
			object sum = Sum(items, expression, context, functionName, out count, out type);
			if (count == 0)
			{
				return 0;
			}
			switch (type)
			{
				case StorageKind.c_KJG:
					return (char)sum / count;
				case StorageKind.SByteStorage:
					return (sbyte)sum / count;
				case StorageKind.ByteStorage:
					return (byte)sum / count;
				case StorageKind.Int16Type:
					return (short)sum / count;
				case StorageKind.UInt16Type:
					return (ushort)sum / count;
				case StorageKind.Int32Type:
					return (int)sum / count;
				case StorageKind.UInt32Storage:
					return (long)(uint)sum / count;
				case StorageKind.Int64Type:
					return (long)sum / count;
				case StorageKind.c_LTG:
					// The count is cast to ulong because C# has no division operator between ulong
					// and int.
					return (ulong)sum / (ulong)count;
				case StorageKind.c_OHA:
					return (float)sum / count;
				case StorageKind.DoubleStorage:
					return (double)sum / count;
				case StorageKind.DecimalType:
					return (decimal)sum / count;
				case StorageKind.c_ERB:
					return (decimal)sum / count;

				case StorageKind.c_GUG:
					// The count is narrowed to byte, short or float here so the matching SqlTypes
					// conversion applies.
					return (System.Data.SqlTypes.SqlByte)sum / (System.Data.SqlTypes.SqlByte)(byte)count;
				case StorageKind.c_JTG:
					return (System.Data.SqlTypes.SqlDecimal)sum / (System.Data.SqlTypes.SqlDecimal)count;
				case StorageKind.c_GTG:
					return (System.Data.SqlTypes.SqlDouble)sum / (System.Data.SqlTypes.SqlDouble)count;
				case StorageKind.SqlInt16Storage:
					return (System.Data.SqlTypes.SqlInt16)sum / (System.Data.SqlTypes.SqlInt16)(short)count;
				case StorageKind.SqlInt32Storage:
					return (System.Data.SqlTypes.SqlInt32)sum / (System.Data.SqlTypes.SqlInt32)count;
				case StorageKind.SqlInt64Storage:
					return (System.Data.SqlTypes.SqlInt64)sum / (System.Data.SqlTypes.SqlInt64)count;
				case StorageKind.c_HTG:
					return (System.Data.SqlTypes.SqlMoney)sum / (System.Data.SqlTypes.SqlMoney)count;
				case StorageKind.SqlSingleType:
					return (System.Data.SqlTypes.SqlSingle)sum / (System.Data.SqlTypes.SqlSingle)(float)count;
				default:
					throw InvalidExpressionException.TypeMismatch(functionName);
			}
		}
	}

	#endregion
}
