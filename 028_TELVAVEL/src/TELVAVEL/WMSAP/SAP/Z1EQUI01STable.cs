namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <summary>
    /// Table of Z1EQUI01S elements.
    /// </summary>
    [Serializable()]
    public class Z1EQUI01STable : SAPTable {
        /// <summary>
        /// Gets the Type object of the element.
        /// </summary>
        public override Type GetElementType() {
            // The connector relies on this type to marshal each row, so it must name the row class
            // of this table.
            return typeof(Z1EQUI01S);
        }

        /// <summary>
        /// Creates a new row for the current table.
        /// </summary>
        public override object CreateNewRow() {
            // Used when the connector builds rows from a call result; each call must yield a new
            // instance.
            return new Z1EQUI01S();
        }

        /// <summary>
        /// Gets the element at the specified index
        /// </summary>
        public Z1EQUI01S this[int index] {
            // Throws InvalidCastException if a foreign object was placed into the underlying list.
            get { return (Z1EQUI01S) List[index];   }
            set { List[index] = value;}
        }

        /// <summary>
        /// Adds element to the end of SAPTable.
        /// </summary>
        /// <param name="value">Object to insert.</param>
        /// <returns>The SAPTable index at which the value has been added.</returns>
        public int Add(Z1EQUI01S value) {
            // Returns the new row's zero-based index, equal to the count before adding.
            return List.Add(value); 
        }

        /// <summary>
        /// Inserts an element into the SAPTable at the specified index .
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The object to insert.</param>
        public void Insert(int index, Z1EQUI01S value) {
            // An index below zero or beyond the count throws ArgumentOutOfRangeException.
            List.Insert(index, value);
        }

        /// <summary>
        /// Gets the index of the specified object.
        /// </summary>
        /// <param name="value">The object to locate.</param>
        /// <returns>The zero-based index of the object. If the object is not found, the return value is -1.</returns>
        public int IndexOf(Z1EQUI01S value) {
            // Lookup relies on Equals of the row, which is reference equality unless overridden.
            return List.IndexOf(value);
        }

        /// <summary>
        /// Determines if the specified object is contained in the SAPTable.
        /// </summary>
        /// <param name="value">The Object to search for in the SAPTable.</param>
        /// <returns>True if value is found in the SAPTable; otherwise, false.</returns>
        public bool Contains(Z1EQUI01S value) {
            return List.Contains(value);
        }

        /// <summary>
        /// Deletes object from the SAPTable.
        /// </summary>
        /// <param name="value">The Object to remove from the SAPTable.</param>
        public void Remove(Z1EQUI01S value) {
            // Only the first matching row is removed; an absent row is ignored.
            List.Remove(value);
        }

        /// <summary>
        /// Copies the SAPTable to an array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="index">The index where copying begins.</param>
        public void CopyTo(Z1EQUI01S[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
