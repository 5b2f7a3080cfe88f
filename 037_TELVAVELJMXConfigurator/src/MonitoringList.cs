/*
 * A bindable list of Monitoring items that supports column sorting through the BindingList sort
 * hooks. When items are added with Add2, those found in the main form's default selection list are
 * marked as selected. ApplySortCore sorts the inner List in place with a DynamicComparer built
 * from the property name and direction, then raises a Reset event. Find, GetSelectedCount and Sort
 * work directly on that inner list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using log4net;
using Zalvarex.GeneralLedger.Win;

namespace TELVAVEL.JMX.Configurator
{
    public class MonitoringList : BindingList<Monitoring>
    {
        private bool _isSorted;
        private MainForm _mainForm;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public MonitoringList(MainForm mainForm)
        {
            _mainForm = mainForm;

        }
        protected override bool IsSortedCore
        {
            get { return this._isSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return this._sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return this._sortProperty; }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        /// <summary>
        /// The lookup key is NMMOT + "/" + Attribute, so an NMMOT of "X" and attribute "Y" give
        /// "X/Y". The lookup runs only for items not already flagged as default and only while the
        /// form's default selection is on. A match also needs a nonzero NMPropertyId, and then both
        /// Selection and DefaultSelection are set before the item is added.
        /// </summary>
        public void Add2(Monitoring monitoring)
        {
            if (!monitoring.DefaultSelection && _mainForm.DefaultSelection)
            {
                //check if monitoring is in the default selection list monitoring id
                DefaultSelection ds = null;
                if (_mainForm.DefaultSelectionList.ContainsKey(monitoring.NMMOT + "/" + monitoring.Attribute))
                {
                    ds = _mainForm.DefaultSelectionList[monitoring.NMMOT + "/" + monitoring.Attribute];
                }
                //Select attribute if is in default selection
                if (ds != null && monitoring.NMPropertyId != 0)  
                {
                    monitoring.Selection = true;
                    monitoring.DefaultSelection = true;
                }
            }
            this.Add(monitoring);
        }
        /// <summary>
        /// Returns the default value of Monitoring when nothing matches.
        /// </summary>
        public Monitoring Find(Predicate<Monitoring> match)
        {
            List<Monitoring> items = this.Items as List<Monitoring>;
            return items.Find(match);
        }

        /// <summary>
        /// Counts the items whose Selection is true; an empty list gives 0.
        /// </summary>
        public int GetSelectedCount()
        {
            int i = 0;
            List<Monitoring> items = this.Items as List<Monitoring>;
            foreach (Monitoring monitoring in items)
            {
                if (monitoring.Selection)
                {
                    i++;
                }
            }
            return i;
        }
        /// <summary>
        /// Reorders the inner list without raising ListChanged or changing IsSorted, so bound
        /// controls are not told about the new order.
        /// </summary>
        public void Sort(Comparison<Monitoring> comparison)
        {
            List<Monitoring> items = this.Items as List<Monitoring>;
            items.Sort(comparison);
        }

        /// <summary>
        /// Property and direction are recorded first, so SortPropertyCore and SortDirectionCore
        /// report them even when no sort takes place. The comparer receives text such as "Name ASC"
        /// or "Name DESC".
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            _sortProperty = property;
            _sortDirection = direction;

            List<Monitoring> items = this.Items as List<Monitoring>;
            DynamicComparer<Monitoring> pc = null;
            if (items != null)
            {
                // Create a comparer that compares by the specified property.
                if (direction == ListSortDirection.Ascending)
                {
                    pc = new DynamicComparer<Monitoring>(property.Name + " ASC");
                }
                else
                {
                    pc = new DynamicComparer<Monitoring>(property.Name + " DESC");
                }
                // Sort the item list.
                items.Sort(pc);

                _isSorted = true;
                // A Reset with index -1 tells bound controls that the whole list changed.
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            else
            {
                _isSorted = false;
            }
        }
        /// <summary>
        /// Clears the sorted flag and property but keeps the current item order; the direction
        /// keeps its last value.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }

    }
}
