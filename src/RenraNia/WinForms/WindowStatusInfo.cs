/*
 * Holds the display data for one window status entry: a text, an icon and handlers for click and
 * double click. It only stores what is assigned and raises nothing itself, so the code reading
 * these properties must invoke the handlers.
 */
namespace RenraNia.WinForms
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class WindowStatusInfo
    {
        // Fields
        private string text = null;
        /// <summary>
        /// Null until assigned, so code reading DoubleClickHandler or ClickHandler should check for
        /// null before invoking either one.
        /// </summary>
        private EventHandler doubleClickHandler = null;
        private EventHandler clickHandler = null;
        private Image icon = null;

        // Properties
        public EventHandler ClickHandler
        {
            get
            {
                return this.clickHandler;
            }
            set
            {
                this.clickHandler = value;
            }
        }

        public EventHandler DoubleClickHandler
        {
            get
            {
                return this.doubleClickHandler;
            }
            set
            {
                this.doubleClickHandler = value;
            }
        }

        public Image Icon
        {
            get
            {
                return this.icon;
            }
            set
            {
                this.icon = value;
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
    }
}
