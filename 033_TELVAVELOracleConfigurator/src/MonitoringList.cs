/*
 * Keeps Monitoring records in a BindingList that supports sorting for bound grids and applies
 * default selections as records are added. ApplySortCore builds a DynamicComparer from the
 * property name plus " ASC" or " DESC", sorts the inner list and raises a Reset event. The helper
 * methods work directly on that inner List through Items. Add2 reads the main form's
 * DefaultSelection switch and DefaultSelectionList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Zalvarex.GeneralLedger.Win;

namespace TELVAVEL.Oracle.Configurator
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

        public bool IsSorted
        {
            get { return _isSorted; }
            set { _isSorted = value; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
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
        /// Preselects a record only when four things hold: the main form's default selection is on,
        /// the record is not already default-selected, a default selection exists under NMMO + "/"
        /// + Attribute, and NMPropertyId is nonzero. For NMMO "DB1" and Attribute "SIZE" the key is
        /// "DB1/SIZE". The record is added in every case.
        /// </summary>
        public void Add2(Monitoring monitoring)
        {
            if (!monitoring.DefaultSelection && _mainForm.DefaultSelection)
            {
                DefaultSelection ds = null;
                if (_mainForm.DefaultSelectionList.ContainsKey(monitoring.NMMO + "/" + monitoring.Attribute))
                {
                    ds = _mainForm.DefaultSelectionList[monitoring.NMMO + "/" + monitoring.Attribute];
                }

                if (ds != null
                    && monitoring.NMPropertyId != 0)
                {
                    monitoring.Selection = true;
                    monitoring.DefaultSelection = true;
                }
            }
            Add(monitoring);
        }

        public Monitoring Find(Predicate<Monitoring> match)
        {
            // BindingList's parameterless constructor wraps a List<T>, so the cast succeeds here.
            List<Monitoring> aList = Items as List<Monitoring>;
            return aList.Find(match);
        }

        /// <summary>
        /// Counts Selection only, whatever NMPropertyId holds.
        /// </summary>
        public int GetSelectedCount()
        {
            int iCount = 0;
            List<Monitoring> aList = Items as List<Monitoring>;
            foreach (Monitoring monitoring in aList)
            {
                if (monitoring.Selection)
                {
                    iCount++;
                }
            }
            return iCount;
        }

        /// <summary>
        /// Reorders Items without raising ListChanged or setting IsSorted, so this call does not
        /// tell bound controls about the new order.
        /// </summary>
        public void Sort(Comparison<Monitoring> comparison)
        {
            List<Monitoring> aList = Items as List<Monitoring>;
            aList.Sort(comparison);
        }

        #region Methods

        /// <summary>
        /// property.Name + " ASC", for example "Name ASC", is the sort string passed to
        /// DynamicComparer. The Reset event with index -1 makes bound controls reread every row.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            _sortProperty = property;
            _sortDirection = direction;

            List<Monitoring> aList = Items as List<Monitoring>;
            DynamicComparer<Monitoring> comparer = null;

            if (aList != null)
            {
                if (direction == ListSortDirection.Ascending)
                {
                    comparer = new DynamicComparer<Monitoring>(property.Name + @" ASC");
                }
                else
                {
                    comparer = new DynamicComparer<Monitoring>(property.Name + @" DESC");
                }
                aList.Sort(comparer);
                _isSorted = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            else
            {
                _isSorted = false;
            }
        }

        /// <summary>
        /// Clears the sort state only; the items keep their current order and no event is raised.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }

        #endregion
    }
}
