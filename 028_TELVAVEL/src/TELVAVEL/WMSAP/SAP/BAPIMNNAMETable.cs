namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <summary>
    /// Table of BAPIMNNAME elements.
    /// </summary>
    [Serializable()]
    public class BAPIMNNAMETable : SAPTable {
        /// <summary>
        /// Gets the Type object of the element.
        /// </summary>
        public override Type GetElementType() {
            // The connector uses this type to decide how each row of the table is marshalled, so
            // it must match the row class exactly.
            return typeof(BAPIMNNAME);
        }

        /// <summary>
        /// Creates a new row for the current table.
        /// </summary>
        public override object CreateNewRow() {
            // Called by the connector when it fills the table from a call result; it must return a
            // fresh instance, never a shared one.
            return new BAPIMNNAME();
        }

        /// <summary>
        /// Gets the element at the specified index
        /// </summary>
        public BAPIMNNAME this[int index] {
            // The cast throws InvalidCastException if a row of another type was put into the
            // underlying list.
            get { return (BAPIMNNAME)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Adds element to the end of SAPTable.
        /// </summary>
        /// <param name="value">Object to insert.</param>
        /// <returns>The SAPTable index at which the value has been added.</returns>
        public int Add(BAPIMNNAME value) {
            // Returns the zero-based position of the new row, which equals the count before the
            // call.
            return List.Add(value);
        }

        /// <summary>
        /// Inserts an element into the SAPTable at the specified index .
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The object to insert.</param>
        public void Insert(int index, BAPIMNNAME value) {
            // An index below zero or above the current count throws ArgumentOutOfRangeException.
            List.Insert(index, value);
        }

        /// <summary>
        /// Gets the index of the specified object.
        /// </summary>
        /// <param name="value">The object to locate.</param>
        /// <returns>The zero-based index of the object. If the object is not found, the return value is -1.</returns>
        public int IndexOf(BAPIMNNAME value) {
            // Matching uses the row's Equals, which for these rows is reference equality unless it
            // is overridden.
            return List.IndexOf(value);
        }

        /// <summary>
        /// Determines if the specified object is contained in the SAPTable.
        /// </summary>
        /// <param name="value">The Object to search for in the SAPTable.</param>
        /// <returns>True if value is found in the SAPTable; otherwise, false.</returns>
        public bool Contains(BAPIMNNAME value) {
            return List.Contains(value);
        }

        /// <summary>
        /// Deletes object from the SAPTable.
        /// </summary>
        /// <param name="value">The Object to remove from the SAPTable.</param>
        public void Remove(BAPIMNNAME value) {
            // Removes only the first match and does nothing if the row is absent.
            List.Remove(value);
        }

        /// <summary>
        /// Copies the SAPTable to an array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="index">The index where copying begins.</param>
        public void CopyTo(BAPIMNNAME[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
