/*
 * Packs named boolean flags into one int: each enum value gives a bit position, the indexer reads
 * or sets that bit, and AsIntValue returns the combined mask.
 */
namespace AM2SMCenterConfig
{
    struct IntBits
    {
        public enum BitName : int
        {
            /// <summary>
            /// Values are bit positions, not masks: this one is bit 0 (mask 1), the next is bit 1
            /// (mask 2).
            /// </summary>
            EBitsPrependCatCls,
            EBitsPrependEvtID,
        }

        int _bitmask;

        public IntBits(int nMaskValue)
        {
            _bitmask = nMaskValue;
        }

        public bool this[BitName bitId]
        {
            get
            {
                return ((_bitmask & (1 << (int)bitId)) != 0);
            }
            set
            {
                if (value == true)
                {
                    _bitmask |= (1 << (int)bitId);
                }
                else
                {
                    // Clearing only the chosen bit leaves every other flag as it was.
                    _bitmask &= ~(1 << (int)bitId);
                }
            }
        }

        public int AsIntValue()
        {
            return _bitmask;
        }


    }
}
