using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		EqualTo,
		Equals = EqualTo,
		NotEqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessOrEqualTo,
		LessToOrEqualTo = LessOrEqualTo,
		Contains,
		IsNull
	}

	/// <summary>
	/// One condition of a load: a property path of a component ("SewerMeter.Address.AddressKey"),
	/// compared with a value. Built with the path alone, it names a component the load joins.
	/// </summary>
	[Serializable]
	public class IDOperativeByCommonID
	{
		public string Domain { get; private set; }
		public string CommonID { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }

		public IDOperativeByCommonID(string domain, string commonID)
		{
			Domain = domain;
			CommonID = commonID;
		}

		public IDOperativeByCommonID(string domain, string commonID, object value)
			: this(domain, commonID, ComparisonOperator.EqualTo, value)
		{
		}

		public IDOperativeByCommonID(string domain, string commonID, ComparisonOperator comparison, object value)
		{
			Domain = domain;
			CommonID = commonID;
			Operator = comparison;
			Value = value;
		}
	}

	public enum OrderByDirection
	{
		Ascending,
		Descending
	}

	public enum Concatinator
	{
		And,
		Or
	}

	/// <summary>
	/// A group of operatives joined by the inner concatenator, joined to the operatives before it
	/// by the outer one.
	/// </summary>
	[Serializable]
	public class IDOpNestCollection : IDOperativeByCommonID
	{
		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator inner, Concatinator outer)
			: base(null, "")
		{
			Operatives = operatives;
			Inner = inner;
			Outer = outer;
		}

		public DBOperativeCollection Operatives { get; private set; }
		public Concatinator Inner { get; private set; }
		public Concatinator Outer { get; private set; }
	}

	/// <summary>
	/// The conditions of a load, all of which must hold.
	/// </summary>
	[Serializable]
	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
	}
}
