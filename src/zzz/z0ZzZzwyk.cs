namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// The document information the RTF model reader z0ZzZztyk reads from the info group: its
    /// text items by control word, and the creation, revision, print and backup times.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzwyk
    {
        private readonly Dictionary<string, string> items = new Dictionary<string, string>();
        private DateTime creationTime = DateTime.MinValue;
        private DateTime revisionTime = DateTime.MinValue;
        private DateTime printTime = DateTime.MinValue;
        private DateTime backupTime = DateTime.MinValue;

        /// <summary>Clears every item and time.</summary>
        public void z0kdk()
        {
            this.items.Clear();
            this.creationTime = DateTime.MinValue;
            this.revisionTime = DateTime.MinValue;
            this.printTime = DateTime.MinValue;
            this.backupTime = DateTime.MinValue;
        }

        /// <summary>Sets the text item of the control word.</summary>
        public void z0zfk(string name, string value)
        {
            this.items[name] = value;
        }

        /// <summary>The text item of the control word, or null.</summary>
        public string z0ldk(string name)
        {
            string value;
            return this.items.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>Sets the creation time.</summary>
        public void z0ldk(DateTime value) { this.creationTime = value; }

        /// <summary>Sets the revision time.</summary>
        public void z0jdk(DateTime value) { this.revisionTime = value; }

        /// <summary>Sets the print time.</summary>
        public void z0zfk(DateTime value) { this.printTime = value; }

        /// <summary>Sets the backup time.</summary>
        public void z0kdk(DateTime value) { this.backupTime = value; }

        /// <summary>The items and times, one "name=value" line each.</summary>
        public IEnumerable<string> z0ldk()
        {
            foreach (KeyValuePair<string, string> item in this.items)
            {
                yield return item.Key + "=" + item.Value;
            }
            yield return "creatim=" + this.creationTime;
            yield return "revtim=" + this.revisionTime;
            yield return "printim=" + this.printTime;
            yield return "buptim=" + this.backupTime;
        }

        /// <summary>The items and times on one line.</summary>
        public string z0fdk()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string line in this.z0ldk())
            {
                if (builder.Length > 0)
                {
                    builder.Append("; ");
                }
                builder.Append(line);
            }
            return builder.ToString();
        }
    }
}
