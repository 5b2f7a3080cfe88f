/*
 * Holds the Monitoring rows a grid binds to and lets the grid sort them by a column. ApplySortCore
 * stores the column and direction, sorts the inner list with a DynamicComparer built from "Name
 * ASC" or "Name DESC", then raises a Reset so the grid redraws. Add2 applies the main form's
 * default selection to a row before adding it. Find, Sort and GetSelectedCount work on the inner
 * list directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Zalvarex.GeneralLedger.Win;

namespace TELVAVEL.SolManConfigurator
{
    /// <summary>
    /// A binding list of Monitoring rows that sorts by a grid column and applies the default
    /// selection as rows are added.
    /// </summary>
    public class MonitoringList : BindingList<Monitoring>
    {
        private MainForm _mainForm;
        private ListSortDirection _sortDirection;
        /// <summary>
        /// Null while unsorted; IsSortedCore reads it, and RemoveSortCore sets it back to null
        /// without restoring any earlier order.
        /// </summary>
        private PropertyDescriptor _sortProperty;

        public MonitoringList(MainForm mainForm)
        {
            _mainForm = mainForm;
        }

        protected override bool IsSortedCore
        {
            get { return _sortProperty != null; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        /// <summary>
        /// Adds a grid row; with default selection on, a row whose "Monitor/ObjectName/MteName" key
        /// is in the default selection list and that has a property id is ticked.
        /// </summary>
        public void Add2(Monitoring monitoring)
        {
            // A row is considered only if it is not default-selected yet and the main form's
            // DefaultSelection is on. A listed row whose NMPropertyId is 0 is added unticked.
            // Example: Monitor "A", ObjectName "B", MteName "C" give the key "A/B/C".
            if (!monitoring.DefaultSelection && _mainForm.DefaultSelection)
            {
                string key = monitoring.Monitor + "/" + monitoring.ObjectName + "/" + monitoring.MteName;
                if (_mainForm.DefaultSelectionList.ContainsKey(key) && monitoring.NMPropertyId != 0)
                {
                    monitoring.Selection = true;
                    monitoring.DefaultSelection = true;
                }
            }
            Add(monitoring);
        }

        public Monitoring Find(Predicate<Monitoring> match)
        {
            List<Monitoring> items = Items as List<Monitoring>;
            return items.Find(match);
        }

        public int GetSelectedCount()
        {
            int i = 0;
            foreach (Monitoring monitoring in Items)
            {
                if (monitoring.Selection)
                    i++;
            }
            return i;
        }

        public void Sort(Comparison<Monitoring> comparison)
        {
            // Sorts in place without raising ListChanged and without setting the sort property, so
            // a bound grid is not told of the new order.
            List<Monitoring> items = Items as List<Monitoring>;
            items.Sort(comparison);
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            _sortProperty = property;
            _sortDirection = direction;
            List<Monitoring> items = Items as List<Monitoring>;
            items.Sort(new DynamicComparer<Monitoring>(property.Name + (direction == ListSortDirection.Ascending ? " ASC" : " DESC")));
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _sortProperty = null;
        }
    }
}
