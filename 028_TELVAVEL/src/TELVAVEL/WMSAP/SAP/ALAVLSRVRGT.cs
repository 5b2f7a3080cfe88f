namespace TELVAVEL.WMSAP.SAP {
    using global::SAP.Connector;
    using System;

    /// <summary>
    /// Table of ALAVLSRVRG elements.
    /// </summary>
    [Serializable()]
    public class ALAVLSRVRGT : SAPTable {
        /// <summary>
        /// Gets the Type object of the element.
        /// </summary>
        public override Type GetElementType() {
            // This table's rows are of the singular type without the trailing letter; the
            // connector marshals by this type.
            return typeof(ALAVLSRVRG);
        }

        /// <summary>
        /// Creates a new row for the current table.
        /// </summary>
        public override object CreateNewRow() {
            // Used by the connector while filling the table; each call must return a new row.
            return new ALAVLSRVRG();
        }

        /// <summary>
        /// Gets the element at the specified index
        /// </summary>
        public ALAVLSRVRG this[int index] {
            // Throws InvalidCastException if an object of another type sits in the underlying
            // list.
            get { return (ALAVLSRVRG) List[index];   }
            set { List[index] = value;}
        }

        /// <summary>
        /// Adds element to the end of SAPTable.
        /// </summary>
        /// <param name="value">Object to insert.</param>
        /// <returns>The SAPTable index at which the value has been added.</returns>
        public int Add(ALAVLSRVRG value) {
            // Returns the zero-based index of the new row, equal to the count before the call.
            return List.Add(value); 
        }

        /// <summary>
        /// Inserts an element into the SAPTable at the specified index .
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The object to insert.</param>
        public void Insert(int index, ALAVLSRVRG value) {
            // Index below zero or above the count throws ArgumentOutOfRangeException.
            List.Insert(index, value);
        }

        /// <summary>
        /// Gets the index of the specified object.
        /// </summary>
        /// <param name="value">The object to locate.</param>
        /// <returns>The zero-based index of the object. If the object is not found, the return value is -1.</returns>
        public int IndexOf(ALAVLSRVRG value) {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Determines if the specified object is contained in the SAPTable.
        /// </summary>
        /// <param name="value">The Object to search for in the SAPTable.</param>
        /// <returns>True if value is found in the SAPTable; otherwise, false.</returns>
        public bool Contains(ALAVLSRVRG value) {
            return List.Contains(value);
        }

        /// <summary>
        /// Deletes object from the SAPTable.
        /// </summary>
        /// <param name="value">The Object to remove from the SAPTable.</param>
        public void Remove(ALAVLSRVRG value) {
            // Only the first matching row is removed; a missing row is ignored.
            List.Remove(value);
        }

        /// <summary>
        /// Copies the SAPTable to an array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="index">The index where copying begins.</param>
        public void CopyTo(ALAVLSRVRG[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
