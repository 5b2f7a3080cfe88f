/*
 * A value type naming a property to sort by and whether the sort is descending. Every path that
 * sets the name trims it and rejects null, empty or whitespace-only names with an
 * ArgumentException. Only a default-constructed value holds a null name.
 */
using System;

namespace TELVAVEL.JMX.Configurator
{
    public struct SortProperty
    {
        private string name;
        private bool descending;

        public string Name
        {
            get { return name; }
            set
            {
                // For example, "  Name " is stored as "Name", while "   " is rejected.
                if (value == null || value.Trim().Length == 0)
                {
                    throw new ArgumentException("A property cannot have an empty name.");
                }
                name = value.Trim();
            }
        }
        public bool Descending
        {
            get { return this.descending; }
            set { this.descending = value; }
        }
        /// <summary>
        /// Sorts ascending unless the two-argument constructor or the Descending setter says
        /// otherwise.
        /// </summary>
        public SortProperty(string propertyName)
        {
            if (propertyName == null || propertyName.Trim().Length == 0)
            {
                throw new ArgumentException("A property cannot have an empty name.");
            }
            this.name = propertyName.Trim();
            this.descending = false;
        }
        public SortProperty(string propertyName, bool sortDescending)
        {
            if (propertyName == null || propertyName.Trim().Length == 0)
            {
                throw new ArgumentException("A property cannot have an empty name.");
            }
            this.name = propertyName.Trim();
            this.descending = sortDescending;
        }
    }
}
