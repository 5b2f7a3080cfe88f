namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <summary>
    /// Table of BAPIXMIRAW elements.
    /// </summary>
    [Serializable()]
    public class BAPIXMIRAWTable : SAPTable {
        /// <summary>
        /// Gets the Type object of the element.
        /// </summary>
        public override Type GetElementType() {
            // Must name the row class so the connector marshals rows of this table correctly.
            return typeof(BAPIXMIRAW);
        }

        /// <summary>
        /// Creates a new row for the current table.
        /// </summary>
        public override object CreateNewRow() {
            // The connector calls this while filling the table, so it must return a new row each
            // time.
            return new BAPIXMIRAW();
        }

        /// <summary>
        /// Gets the element at the specified index
        /// </summary>
        public BAPIXMIRAW this[int index] {
            // A row of another type in the underlying list makes this cast throw
            // InvalidCastException.
            get { return (BAPIXMIRAW)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Adds element to the end of SAPTable.
        /// </summary>
        /// <param name="value">Object to insert.</param>
        /// <returns>The SAPTable index at which the value has been added.</returns>
        public int Add(BAPIXMIRAW value) {
            // Returns the zero-based index of the added row, equal to the count before the call.
            return List.Add(value);
        }

        /// <summary>
        /// Inserts an element into the SAPTable at the specified index .
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The object to insert.</param>
        public void Insert(int index, BAPIXMIRAW value) {
            // Throws ArgumentOutOfRangeException for an index below zero or above the count.
            List.Insert(index, value);
        }

        /// <summary>
        /// Gets the index of the specified object.
        /// </summary>
        /// <param name="value">The object to locate.</param>
        /// <returns>The zero-based index of the object. If the object is not found, the return value is -1.</returns>
        public int IndexOf(BAPIXMIRAW value) {
            // Search uses the row's Equals, reference equality unless overridden.
            return List.IndexOf(value);
        }

        /// <summary>
        /// Determines if the specified object is contained in the SAPTable.
        /// </summary>
        /// <param name="value">The Object to search for in the SAPTable.</param>
        /// <returns>True if value is found in the SAPTable; otherwise, false.</returns>
        public bool Contains(BAPIXMIRAW value) {
            return List.Contains(value);
        }

        /// <summary>
        /// Deletes object from the SAPTable.
        /// </summary>
        /// <param name="value">The Object to remove from the SAPTable.</param>
        public void Remove(BAPIXMIRAW value) {
            // Removes the first match only; no error if the row is not present.
            List.Remove(value);
        }

        /// <summary>
        /// Copies the SAPTable to an array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="index">The index where copying begins.</param>
        public void CopyTo(BAPIXMIRAW[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
