namespace zzz {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzxvh : global::System.Attribute {
        
        [global::System.Diagnostics.DebuggerHidden()]
        public override string ToString() {
            int value;
            value = 759700;
            string text;
            text = value.ToString();
            int counter;
            counter = 736684;
            counter = (counter + 9);
            counter = (counter - value);
            int step;
            step = (counter - value);
            counter = (counter + value);
            counter = (counter - 9);
            // counter has returned to its start value, so the result is (start value - start
            // counter) / 2, truncated. For example, 100 and 40 give "30".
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
