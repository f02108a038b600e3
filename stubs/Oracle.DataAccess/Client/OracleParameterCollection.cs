// Stand-in for ODP.NET's parameter collection: a list of OracleParameter, kept in the order
// the parameters were added, which is the order they are bound in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    /// <summary>
    /// Unlike ODP.NET's collection, this one has no typed Add overloads such as Add(name,
    /// OracleDbType, value, direction).
    /// </summary>
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> objItems = new List<DbParameter>();

        public override int Count => objItems.Count;

        public override object SyncRoot => ((ICollection)objItems).SyncRoot;

        public override int Add(object value)
        {
            // Any DbParameter gets through this cast, where ODP.NET takes only an OracleParameter.
            objItems.Add((DbParameter)value);
            return objItems.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object objValue in values)
            {
                Add(objValue);
            }
        }

        public override void Clear() => objItems.Clear();

        public override bool Contains(object value) => objItems.Contains((DbParameter)value);

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)objItems).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => objItems.GetEnumerator();

        public override int IndexOf(object value) => objItems.IndexOf((DbParameter)value);

        public override int IndexOf(string parameterName) => objItems.FindIndex(objItem => objItem.ParameterName == parameterName);

        public override void Insert(int index, object value) => objItems.Insert(index, (DbParameter)value);

        public override void Remove(object value) => objItems.Remove((DbParameter)value);

        public override void RemoveAt(int index) => objItems.RemoveAt(index);

        public override void RemoveAt(string parameterName) => objItems.RemoveAt(IndexOf(parameterName));

        protected override DbParameter GetParameter(int index) => objItems[index];

        protected override DbParameter GetParameter(string parameterName) => objItems[IndexOf(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => objItems[index] = value;

        protected override void SetParameter(string parameterName, DbParameter value) => objItems[IndexOf(parameterName)] = value;
    }
}
