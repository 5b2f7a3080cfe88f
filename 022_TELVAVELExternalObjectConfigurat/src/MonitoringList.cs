/*
 * Keeps Monitoring items in a BindingList that a bound control can sort by any property. Add2
 * pre-selects an item when the main form allows default selection and its "Service/Agent" key is
 * in the form's list. Find, GetSelectedCount and Sort work directly on the underlying
 * List<Monitoring>.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
using Zalvarex.GeneralLedger.Win;

namespace TELVAVEL.ExternalObjectConfigurator
{
    public class MonitoringList : BindingList<Monitoring>
    {
        /// <summary>
        /// Returned by IsSortedCore. ApplySortCore sets it and RemoveSortCore clears it.
        /// </summary>
        private bool _isSorted;
        /// <summary>
        /// Supplies the DefaultSelection switch and DefaultSelectionList that Add2 checks.
        /// </summary>
        private MainForm _mainForm;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public MonitoringList(MainForm mainForm)
        {
            _mainForm = mainForm;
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

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        /// <summary>
        /// The item is added in every case. It is marked selected and default-selected only if it
        /// is not already default-selected, defaults are enabled, its key (for example
        /// "svcA/agent1") is in the list, and NMPropertyId is not zero.
        /// </summary>
        public void Add2(Monitoring monitoring)
        {
            //pokud není položka automatickým výběrem načteno z configu 
            if (!monitoring.DefaultSelection)
                //a je možné výchozí výběr použít
                if (_mainForm.DefaultSelection)
                    //načtu z listu
                    if (_mainForm.DefaultSelectionList.ContainsKey(monitoring.Service + "/" + monitoring.Agent))
                        if (monitoring.NMPropertyId != 0)
                        {
                            monitoring.Selection = true;
                            monitoring.DefaultSelection = true;
                        }
            Add(monitoring);
        }

        public Monitoring Find(Predicate<Monitoring> match)
        {
            // The default BindingList constructor wraps a List<T>, so this cast succeeds.
            List<Monitoring> list = Items as List<Monitoring>;
            return list.Find(match);
        }

        public int GetSelectedCount()
        {
            int count = 0;
            List<Monitoring> list = Items as List<Monitoring>;
            foreach (Monitoring m in list)
            {
                if (m.Selection)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Sorts in place without raising ListChanged, so bound controls are not told about the new
        /// order and IsSorted does not change.
        /// </summary>
        public void Sort(Comparison<Monitoring> comparison)
        {
            List<Monitoring> list = Items as List<Monitoring>;
            list.Sort(comparison);
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            _sortProperty = property;
            _sortDirection = direction;
            List<Monitoring> list = Items as List<Monitoring>;
            DynamicComparer<Monitoring> comparer = null;
            if (list != null)
            {
                // The comparer takes the property name plus the direction, for example "Service
                // ASC".
                if (direction == ListSortDirection.Ascending)
                    comparer = new DynamicComparer<Monitoring>(property.Name + " ASC");
                else
                    comparer = new DynamicComparer<Monitoring>(property.Name + " DESC");

                list.Sort(comparer);
                _isSorted = true;
                // A Reset tells bound controls to reload the whole list.
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            else
            {
                _isSorted = false;
            }
        }

        /// <summary>
        /// Only clears the sort state. The items stay in their current order and the stored
        /// direction is kept.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }
    }
}
