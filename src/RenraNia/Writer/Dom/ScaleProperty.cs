using System;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// One mark of a ruler's scale: the position along the ruler (as a rate of its length) and the
    /// value shown there. The ruler works out values between marks by straight lines.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ScaleProperty
    {
        /// <summary>
        /// A mark at rate 0 with value 0.
        /// </summary>
        public ScaleProperty()
        {
        }

        private float _ScaleRate;
        /// <summary>
        /// The position of the mark along the ruler.
        /// </summary>
        [DefaultValue(0f)]
        public float ScaleRate
        {
            get { return _ScaleRate; }
            set { _ScaleRate = value; }
        }

        private float _Value;
        /// <summary>
        /// The value shown at the mark.
        /// </summary>
        [DefaultValue(0f)]
        public float Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// The position of the mark (ScaleRate).
        /// </summary>
        public float z0zfk()
        {
            return _ScaleRate;
        }

        /// <summary>
        /// The value shown at the mark (Value).
        /// </summary>
        public float z0ldk()
        {
            return _Value;
        }
    }
}
