/*
 * Turns tabular or enumerable data into chart items, each holding one value per axis label. The
 * expressions and formats set through the setters pick which member of each record gives the item
 * name, axis label, value, text, tip text and link, and every setter marks the binder modified.
 * Bind with an IEnumerable reads the source twice: the first pass collects axis labels in
 * first-seen order, the second fills each item's slot for its label, and the slots then become
 * values. Bind with a DataTable takes axis labels from the first row and makes one item per later
 * row.
 */
using System;
using System.Collections.Generic;
using RenraNia.Chart;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class ChartDataBinder
    {
        private string m_TextExpression = null;
        private z0ZzZzphj m_Items = null;
        /// <summary>
        /// Starts true, so a new binder counts as needing a bind; only a complete IEnumerable Bind
        /// clears it.
        /// </summary>
        private bool m_Modified = true;
        private string m_AxisTextExpression = null;
        private string m_LinkFormat = null;
        private string m_TextFormat = null;
        private string m_TipTextFormat = null;
        private string m_ValueExpression = null;
        private string m_LinkExpression = null;
        private string m_TipTextExpression = null;
        private string m_ItemExpression = null;

        public string GetTextExpression()
        {
            return this.m_TextExpression;
        }

        public void SetModified(bool p0)
        {
            this.m_Modified = p0;
        }

        /// <summary>
        /// Replacing the items marks the binder modified, the same as changing any expression or
        /// format.
        /// </summary>
        public void SetItems(z0ZzZzphj p0)
        {
            this.m_Items = p0;
            this.m_Modified = true;
        }

        public void SetValueExpression(string p0)
        {
            this.m_ValueExpression = p0;
            this.m_Modified = true;
        }

        public void SetTipTextExpression(string p0)
        {
            this.m_TipTextExpression = p0;
            this.m_Modified = true;
        }

        public string GetLinkFormat()
        {
            return this.m_LinkFormat;
        }

        public void SetTextFormat(string p0)
        {
            this.m_TextFormat = p0;
            this.m_Modified = true;
        }

        public string GetItemExpression()
        {
            return this.m_ItemExpression;
        }

        /// <summary>
        /// Whitespace-only strings count as no content, so an expression made only of spaces turns
        /// its step off.
        /// </summary>
        private bool HasContent(string p0)
        {
            return ((p0 != null) && (p0.Trim().Length > 0));
        }

        public void SetLinkFormat(string p0)
        {
            this.m_LinkFormat = p0;
            this.m_Modified = true;
        }

        public void SetTextExpression(string p0)
        {
            this.m_TextExpression = p0;
            this.m_Modified = true;
        }

        public z0ZzZzphj GetItems()
        {
            return this.m_Items;
        }

        public string GetValueExpression()
        {
            return this.m_ValueExpression;
        }

        public string GetTipTextFormat()
        {
            return this.m_TipTextFormat;
        }

        public string GetTextFormat()
        {
            return this.m_TextFormat;
        }

        public void SetLinkExpression(string p0)
        {
            this.m_LinkExpression = p0;
            this.m_Modified = true;
        }

        /// <summary>
        /// Row 0 is a header: its cells from column 1 on give each column's axis text, and column 0
        /// of every later row names the item. Example: rows (x, Q1, Q2) and (A, 5, DBNull) give
        /// item A with value 5 on Q1 and 0 on Q2.
        /// </summary>
        public void Bind(System.Data.DataTable p0)
        {
            // Always starts from a new item collection, dropping earlier items; a table with fewer
            // than two rows leaves it empty.
            this.SetItems(new z0ZzZzphj());
            for (int i = 1; i < p0.Rows.Count; i++)
            {
                System.Data.DataRow row = p0.Rows[i];
                RenraNia.Chart.ChartItem item = new RenraNia.Chart.ChartItem();
                item.Text = System.Convert.ToString(row[0]);
                for (int j = 1; j < p0.Columns.Count; j++)
                {
                    RenraNia.Chart.ChartItemValue value2 = new RenraNia.Chart.ChartItemValue();
                    value2.SetValue(System.DBNull.Value.Equals(row[j]) ? 0.0 : System.Convert.ToDouble(row[j]));
                    // The value text joins the item name, the string in z0ZzZzmxg.z0lak and the
                    // cell text.
                    value2.SetText(item.Text + zzz.z0ZzZzmxg.z0lak + System.Convert.ToString(row[j]));
                    value2.AxisText = System.Convert.ToString(p0.Rows[0][j]);
                    item.GetValues().Add(value2);
                }
                this.GetItems().z0fdk().Add(item);
            }
        }

        public void SetTipTextFormat(string p0)
        {
            this.m_TipTextFormat = p0;
            this.m_Modified = true;
        }

        public void Bind(System.Collections.IEnumerable p0)
        {
            // An existing collection object is kept and only emptied, so a reference obtained
            // earlier from GetItems sees the new contents.
            if (this.m_Items == null)
            {
                this.m_Items = new z0ZzZzphj();
            }
            else
            {
                this.m_Items.z0fdk().Clear();
            }
            // These early exits leave Items empty and Modified unchanged. The item, axis text and
            // value expressions are required; the text, tip and link expressions are optional.
            if (p0 == null)
            {
                return;
            }
            if (!this.HasContent(this.GetItemExpression()))
            {
                return;
            }
            bool flag = !this.HasContent(this.GetAxisTextExpression());
            if (flag)
            {
                return;
            }
            if (!this.HasContent(this.GetValueExpression()))
            {
                return;
            }
            // The first pass builds a flat list of pairs, an axis text followed by an empty slot,
            // with one pair per distinct axis text in first-seen order.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            System.Collections.IEnumerator enumerator = p0.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    object obj = enumerator.Current;
                    string item = z0ZzZzddf.z0prk(obj, this.GetAxisTextExpression(), null);
                    if (!list.Contains(item))
                    {
                        list.Add(item);
                        list.Add(null);
                    }
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    // Runs in finally, so the enumerator reaches z0ZzZzpvg.z0zfk even when an
                    // expression throws.
                    z0ZzZzpvg.z0zfk(disposable);
                }
            }
            System.Collections.IEnumerator enumerator2 = p0.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    object obj2 = enumerator2.Current;
                    string str2 = z0ZzZzddf.z0prk(obj2, this.GetItemExpression(), null);
                    // A null from the text indexer means no item with this name exists yet.
                    RenraNia.Chart.ChartItem item2 = this.m_Items.z0fdk()[str2];
                    if (item2 == null)
                    {
                        // Each new item gets its own shallow copy of the pair list as Tag, so its
                        // slots fill independently while the axis text strings stay shared.
                        item2 = new RenraNia.Chart.ChartItem();
                        item2.Text = str2;
                        //克隆数组列表
                        item2.Tag = list.Clone();
                        this.m_Items.z0fdk().Add(item2);
                    }
                    string str = z0ZzZzddf.z0prk(obj2, this.GetAxisTextExpression(), null);
                    System.Collections.ArrayList tag = (System.Collections.ArrayList)item2.Tag;
                    RenraNia.Chart.ChartItemValue value2 = null;
                    // A slot sits right after its axis text, and its value is created on first
                    // use. The lookup succeeds only because the first pass recorded this axis
                    // text, so the source must give the same records on both enumerations.
                    for (int i = 0; i < tag.Count; i += 2)
                    {
                        if (string.Compare(str, (string)tag[i]) == 0)
                        {
                            value2 = (RenraNia.Chart.ChartItemValue)tag[i + 1];
                            if (value2 == null)
                            {
                                value2 = new RenraNia.Chart.ChartItemValue();
                                tag[i + 1] = value2;
                            }
                            break;
                        }
                    }
                    // Null or DBNull reads as 0. A later record with the same item and axis text
                    // overwrites the value, and also the text, tip and link when those expressions
                    // are set.
                    object obj3 = zzz.z0ZzZzibj.z0zfk(obj2, this.GetValueExpression(), false);
                    if ((obj3 == null) || System.DBNull.Value.Equals(obj3))
                    {
                        value2.SetValue(0.0);
                    }
                    else
                    {
                        value2.SetValue(System.Convert.ToDouble(obj3));
                    }
                    bool flag3 = this.HasContent(this.GetTextExpression());
                    if (flag3)
                    {
                        value2.SetText(z0ZzZzddf.z0prk(obj2, this.GetTextExpression(), this.GetTextFormat()));
                    }
                    if (this.HasContent(this.GetTipTextExpression()))
                    {
                        value2.TipText = (z0ZzZzddf.z0prk(obj2, this.GetTipTextExpression(), this.GetTipTextFormat()));
                    }
                    if (this.HasContent(this.GetLinkExpression()))
                    {
                        value2.Link = (z0ZzZzddf.z0prk(obj2, this.GetLinkExpression(), this.GetLinkFormat()));
                    }
                }
            }
            finally
            {
                System.IDisposable disposable2 = enumerator2 as System.IDisposable;
                if (disposable2 != null)
                {
                    z0ZzZzpvg.z0zfk(disposable2);
                }
            }
            // Each item's slots are flattened into its values in axis order. An axis the item
            // never had gets an empty value carrying only the axis text, so every item ends with
            // one value per axis. Example: records (Q1, A, 3), (Q2, B, 4) and (Q1, B, 1) give axes
            // Q1 and Q2; A gets 3 and an empty Q2 value, and B gets 1 then 4.
            foreach (RenraNia.Chart.ChartItem item3 in this.m_Items.z0fdk())
            {
                System.Collections.ArrayList arrayList = (System.Collections.ArrayList)item3.Tag;
                for (int k = 0; k < arrayList.Count; k += 2)
                {
                    RenraNia.Chart.ChartItemValue value4 = (RenraNia.Chart.ChartItemValue)arrayList[k + 1];
                    if (value4 == null)
                    {
                        value4 = new RenraNia.Chart.ChartItemValue();
                    }
                    value4.AxisText = (string)arrayList[k];
                    item3.GetValues().Add(value4);
                }
                // Tag held only the working slots, so it is cleared once the values are added.
                item3.Tag = null;
            }
            // Only a complete run reaches this line and marks the binder up to date.
            this.m_Modified = false;
        }

        public string GetTipTextExpression()
        {
            return this.m_TipTextExpression;
        }

        public void SetItemExpression(string p0)
        {
            this.m_ItemExpression = p0;
            this.m_Modified = true;
        }

        public string GetAxisTextExpression()
        {
            return this.m_AxisTextExpression;
        }

        public bool GetModified()
        {
            return this.m_Modified;
        }

        public void SetAxisTextExpression(string p0)
        {
            this.m_AxisTextExpression = p0;
            this.m_Modified = true;
        }

        public string GetLinkExpression()
        {
            return this.m_LinkExpression;
        }
    }
}
