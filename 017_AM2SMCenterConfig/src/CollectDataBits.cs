/*
 * Wraps an int as a set of flags that are read and changed by BitName, where each enum value is a
 * bit position in the mask.
 */
using System;
using System.Windows.Forms;

namespace AM2SMCenterConfig
{
    /// <summary>
    /// Because this is a struct, setting a flag on a copy leaves the original value unchanged.
    /// </summary>
    internal struct CollectDataBits
    {
        private int _bitmask;

        public CollectDataBits(int nMaskValue)
        {
            _bitmask = nMaskValue;       
        }

        public enum BitName
        {
            ECDBitAvailability = 0,
            ECDBitReporting = 1
        }

        #region Properties
        /// <summary>
        /// Each BitName selects bit 1 &lt;&lt; value, so ECDBitReporting reads and sets mask &amp;
        /// 2 and leaves every other bit as it was.
        /// </summary>
        public bool this[CollectDataBits.BitName bitId]
        {
            get
            {
                return ( ( _bitmask & ( 1 << (int)bitId ) ) != 0 );
            }


            set
            {
                if (value == true)
                {
                    _bitmask |= (1 << (int)bitId);
                }
                else
                {
                    _bitmask &= ~(1 << (int)bitId);
                }

            }
        }

        public Int32 AsIntValue()
        {
            return _bitmask;
        }
        #endregion
    }
}
