namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Text form of the value-point symbol style, from the table its readers parse it with; values outside
        /// the 20 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.ValuePointSymbolStyle value)
        {
            if ((int)value >= 0 && (int)value < 20)
            {
                return z0bmk[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the input field adorn text type, from the table its readers parse it with; values outside
        /// the 8 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.InputFieldAdornTextType value)
        {
            if ((int)value >= 0 && (int)value < 8)
            {
                return z0gwk[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the hosted control type, from the table its readers parse it with; values outside
        /// the 7 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.HostedControlType value)
        {
            if ((int)value >= 0 && (int)value < 7)
            {
                return z0azk[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the Y axis style, from the table its readers parse it with; values outside
        /// the 5 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.YAxisInfoStyle value)
        {
            if ((int)value >= 0 && (int)value < 5)
            {
                return z0nsj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the accounting number unit mode, from the table its readers parse it with; values outside
        /// the 2 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.AccountingNumberUnitMode value)
        {
            if ((int)value >= 0 && (int)value < 2)
            {
                return z0dok[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the value validation level, from the table its readers parse it with; values outside
        /// the 3 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Common.ValueValidateLevel value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return z0ddj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the value format style, from the table its readers parse it with; values outside
        /// the 8 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Data.ValueFormatStyle value)
        {
            if ((int)value >= 0 && (int)value < 8)
            {
                return z0ipj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of a value point's rise or fall mark, from the table its readers parse it with; values
        /// outside the 4 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.ValuePointUpAndDown value)
        {
            if ((int)value >= 0 && (int)value < 4)
            {
                return z0boj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of a sign element's signed range, from the table its readers parse it with; values
        /// outside the 9 names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Security.DCSignRange value)
        {
            if ((int)value >= 0 && (int)value < 9)
            {
                return z0afj[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }
    }
}
