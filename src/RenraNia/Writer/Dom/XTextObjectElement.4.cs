using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextObjectElement
    {
        private float _Angle = 0f;
        /// <summary>
        /// Angle of the object (the XML serializers write it under z0ZzZzklf.z0ssk, "Angle" in the
        /// readable writer, when it is not 0, and read it back)
        /// </summary>
        [DefaultValue(0f)]
        public float Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                this._Angle = value;
            }
        }
    }
}
