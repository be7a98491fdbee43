/*
 * Keeps a set of on/off flags packed into one 32-bit integer and lets callers read or change them
 * by bit mask. The indexer, the named Bit properties and the instance SetStyle/IsStyleSet pair all
 * read and write the single protected field _Styles, so a change through one is seen at once
 * through all the others. The static SetStyle and IsStyleSet overloads apply the same mask rules
 * to a plain int passed in and never touch an instance. The class is marked serializable, so the
 * packed integer is the state that gets stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Design;
namespace RenraNia.Common
{ 
    /// <summary>
    /// A mutable value holder with no locking, so callers that share one instance across threads
    /// must coordinate their own writes, since each SetStyle is a read-modify-write of _Styles.
    /// </summary>
    [System.Serializable]
    [ComVisible(false)]
    public class Int32Styles
    {
        /// <summary>
        /// Holds every flag at once; bit n of this integer is the flag that BitN reads and writes.
        /// It starts at zero, so all flags are clear until set.
        /// </summary>
        protected int _Styles = 0;
        /// <summary>
        /// Takes an already packed value as is, with no validation, so any int (including negative
        /// ones with the top bit set) is accepted as the starting flag set.
        /// </summary>
        public Int32Styles(int vStyle)
        {
            _Styles = vStyle;
        }

        /// <summary>
        /// Leaves _Styles at its initializer value of zero, meaning no flag is set.
        /// </summary>
        public Int32Styles()
        {
        }

        /// <summary>
        /// The key is a mask, not a bit index: this[0x4] addresses bit 2, and a mask with several
        /// bits such as this[0x5] reads true only when both bits 0 and 2 are set, and writing sets
        /// or clears both together.
        /// </summary>
        public bool this[int MaskFlag]
        {
            get
            { 
                return IsStyleSet(MaskFlag);
            }
            set
            {
                SetStyle(MaskFlag, value);
            }		
        }

        #region member


        /// <summary>
        /// True only when every bit in the mask is set. With _Styles = 0x4, mask 0x4 gives 0x4 ==
        /// 0x4, true, but mask 0x5 gives 0x4 != 0x5, false. A mask of 0 always returns true,
        /// because (x &amp; 0) == 0 for any x.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsStyleSet(int mask)
        {
            return (_Styles & mask) == mask;
        }
        /// <summary>
        /// Setting ORs the mask in and clearing ANDs with its complement, so bits outside the mask
        /// are left untouched. For example, with _Styles = 0x6, SetStyle(0x2, false) gives 0x6
        /// &amp; ~0x2 = 0x4, and SetStyle(0x1, true) then gives 0x5. Repeating the same call has no
        /// further effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetStyle(int mask,
            bool value)
        {
            _Styles = value ? _Styles | mask : _Styles & (~mask);
        }
        /// <summary>
        /// Gives raw access to the packed integer; assigning it replaces every flag at once instead
        /// of merging, which is the way to copy a whole flag set between instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int Styles
        {
            get { return _Styles; }
            set { _Styles = value; }
        }
        /// <summary>
        /// Same rule as the instance SetStyle, but it works on the passed value and returns the
        /// result, so the caller must store the return value for the change to take effect. For
        /// example, SetStyle(0x6, 0x2, false) returns 0x4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int SetStyle(int input, int mask, bool value)
        {
            return value ? input | mask : input & (~mask);
        }
        /// <summary>
        /// Same all-bits-present test as the instance IsStyleSet, applied to the given value; a
        /// zero mask returns true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsStyleSet(int value, int mask)
        {
            return (value & mask) == mask;
        }
        #endregion




        #region property
        /// <summary>
        /// Each BitN property below maps to the single-bit mask 2 to the power n, from Bit0 (0x1)
        /// up to Bit30 (0x40000000). Each one forwards to IsStyleSet and SetStyle, so it reads and
        /// writes exactly one bit of _Styles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit0
        {
            get
            {
                return IsStyleSet(0x1);
            }
            set
            {
                SetStyle(0x1, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit1
        {
            get
            {
                return IsStyleSet(0x2);
            }
            set
            {
                SetStyle(0x2, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit2
        {
            get
            {
                return IsStyleSet(0x4);
            }
            set
            {
                SetStyle(0x4, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit3
        {
            get
            {
                return IsStyleSet(0x8);
            }
            set
            {
                SetStyle(0x8, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit4
        {
            get
            {
                return IsStyleSet(0x10);
            }
            set
            {
                SetStyle(0x10, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit5
        {
            get
            {
                return IsStyleSet(0x20);
            }
            set
            {
                SetStyle(0x20, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit6
        {
            get
            {
                return IsStyleSet(0x40);
            }
            set
            {
                SetStyle(0x40, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit7
        {
            get
            {
                return IsStyleSet(0x80);
            }
            set
            {
                SetStyle(0x80, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit8
        {
            get
            {
                return IsStyleSet(0x100);
            }
            set
            {
                SetStyle(0x100, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit9
        {
            get
            {
                return IsStyleSet(0x200);
            }
            set
            {
                SetStyle(0x200, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit10
        {
            get
            {
                return IsStyleSet(0x400);
            }
            set
            {
                SetStyle(0x400, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit11
        {
            get
            {
                return IsStyleSet(0x800);
            }
            set
            {
                SetStyle(0x800, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit12
        {
            get
            {
                return IsStyleSet(0x1000);
            }
            set
            {
                SetStyle(0x1000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit13
        {
            get
            {
                return IsStyleSet(0x2000);
            }
            set
            {
                SetStyle(0x2000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit14
        {
            get
            {
                return IsStyleSet(0x4000);
            }
            set
            {
                SetStyle(0x4000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit15
        {
            get
            {
                return IsStyleSet(0x8000);
            }
            set
            {
                SetStyle(0x8000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit16
        {
            get
            {
                return IsStyleSet(0x10000);
            }
            set
            {
                SetStyle(0x10000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit17
        {
            get
            {
                return IsStyleSet(0x20000);
            }
            set
            {
                SetStyle(0x20000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit18
        {
            get
            {
                return IsStyleSet(0x40000);
            }
            set
            {
                SetStyle(0x40000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit19
        {
            get
            {
                return IsStyleSet(0x80000);
            }
            set
            {
                SetStyle(0x80000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit20
        {
            get
            {
                return IsStyleSet(0x100000);
            }
            set
            {
                SetStyle(0x100000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit21
        {
            get
            {
                return IsStyleSet(0x200000);
            }
            set
            {
                SetStyle(0x200000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit22
        {
            get
            {
                return IsStyleSet(0x400000);
            }
            set
            {
                SetStyle(0x400000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit23
        {
            get
            {
                return IsStyleSet(0x800000);
            }
            set
            {
                SetStyle(0x800000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit24
        {
            get
            {
                return IsStyleSet(0x1000000);
            }
            set
            {
                SetStyle(0x1000000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit25
        {
            get
            {
                return IsStyleSet(0x2000000);
            }
            set
            {
                SetStyle(0x2000000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit26
        {
            get
            {
                return IsStyleSet(0x4000000);
            }
            set
            {
                SetStyle(0x4000000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit27
        {
            get
            {
                return IsStyleSet(0x8000000);
            }
            set
            {
                SetStyle(0x8000000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit28
        {
            get
            {
                return IsStyleSet(0x10000000);
            }
            set
            {
                SetStyle(0x10000000, value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit29
        {
            get
            {
                return IsStyleSet(0x20000000);
            }
            set
            {
                SetStyle(0x20000000, value);
            }
        }
        /// <summary>
        /// The highest named flag, 0x40000000. A flag above it can still be reached by passing its
        /// mask to the indexer or to SetStyle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Bit30
        {
            get
            {
                return IsStyleSet(0x40000000);
            }
            set
            {
                SetStyle(0x40000000, value);
            }
        }

        #endregion


    }
}
