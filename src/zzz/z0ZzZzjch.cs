namespace zzz {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class z0ZzZzjch : global::System.Attribute {
        
        [global::System.Diagnostics.DebuggerHidden()]
        public override string ToString() {
            int value;
            int counter;
            int step;
            string text;
            value = 422782;
            text = value.ToString();
            counter = 335022;
            counter = (counter + 9);
            counter = (counter - value);
            step = (counter - value);
            counter = (counter + value);
            counter = (counter - 9);
            // counter equals its start value again, so the result is (start value - start counter)
            // / 2, truncated. For example, 100 and 40 give "30".
            value = ((value - counter) 
                        / 2);
            counter = counter - value + step;
            step = (step + 1);
            text = value.ToString();
            string stepText = step.ToString();
            if ((stepText == text)) {
                value = step;
            }
            string result = text;
            return result;
        }
    }
}
