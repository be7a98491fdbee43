/*
 * Answers a request with a two-line version report, and many classes do it, each deriving from
 * WebServerCommand. The first line is whatever z0ZzZzemk.z0sdk() returns. The second is
 * z0ZzZzbzg.z0mdk, the editor type from the DOM document class's static z0lsk, z0ZzZzvzg.z0pak and
 * the executing assembly's version, joined in that order. Every class returns false from z0cp,
 * does its work in z0km, and hands the finished text to ResponseWrite on the object its argument's
 * z0jdk returns. The classes differ only in control flow: some run the steps straight through,
 * while others step a local state from z0ZzZzmvg.z0auk to z0ZzZzmvg.z0vwj inside a switch, so
 * whether and when they write depends on those two values.
 */
using RenraNia.Writer.Controls.Web;
using System;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Straight-line form: z0km writes the report once on every call, and no state value from
    /// z0ZzZzmvg affects it.
    /// </summary>
    class z0ZzZzexk : WebServerCommand
    {
        public z0ZzZzexk() { }

        /// <summary>
        /// Returns false on every call without reading its argument, so the WebServerCommand base
        /// gets the same answer here for any input.
        /// </summary>
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // No separators are added here, so any spacing or punctuation between the fixed text,
            // the type and the version has to come from the z0mdk and z0pak constants themselves.
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            // The text is sent only after both lines are complete. If z0sdk, z0lsk or the version
            // lookup throws first, nothing reaches ResponseWrite.
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// State-driven form that accepts starting states 1, 2 and 3, writing from inside the case so
    /// the report goes out before the state changes.
    /// </summary>
    class z0ZzZzrxk : WebServerCommand
    {
        public z0ZzZzrxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // The starting state is z0ZzZzmvg.z0auk. If it is not 1, 2 or 3, the first pass falls
            // to default and the method returns without writing anything.
            int state = z0ZzZzmvg.z0auk;
            // The only exit is the default branch, so the loop stops only once state holds a value
            // with no case label. For a single write, z0vwj has to lie outside 1–3.
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            // Because the write comes before the state change, any further pass
                            // through this case would send a second full report. Each pass also
                            // starts a fresh StringBuilder, so text never carries over from one
                            // pass to the next.
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            // This assignment picks the next pass. With z0auk = 2 and a z0vwj
                            // outside 1–3, the trace is: case, write, state set, default, return.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form like the class above, but only state 2 produces output; starting
    /// states 1 and 3 now return silently.
    /// </summary>
    class z0ZzZztxk : WebServerCommand
    {
        public z0ZzZztxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Output requires z0ZzZzmvg.z0auk to be exactly 2; any other start ends on the first
            // pass with nothing written.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            // After the write, the state has to leave 2 for the loop to end, and
                            // only z0vwj decides whether the next pass reaches default.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Unconditional form again: no state variable and no switch, so every call to z0km writes the
    /// report exactly once.
    /// </summary>
    class z0ZzZzyxk : WebServerCommand
    {
        public z0ZzZzyxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// Runs the same three lookups as the first class in the same order; reordering the two
        /// AppendLine calls would swap the report's lines.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Another straight-through command whose z0cp answers false and whose z0km always produces the
    /// report.
    /// </summary>
    class z0ZzZzuxk : WebServerCommand
    {
        public z0ZzZzuxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// Because nothing branches here, any exception from the version lookups propagates
        /// straight to the caller, before any output is written.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Write-inside-the-case form that accepts starting states 2 and 3; a start of 1 gets no
    /// output.
    /// </summary>
    class z0ZzZzixk : WebServerCommand
    {
        public z0ZzZzixk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Case 3 shares case 2's block through the stacked labels, so either starting value
            // produces the same single report.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine(z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion);
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            // Setting z0vwj ends the work only if z0vwj is neither 2 nor 3;
                            // otherwise the shared block would run again on the next pass.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Single-label form: only a starting state of 2 reaches the block, and the write happens
    /// inside it.
    /// </summary>
    class z0ZzZzoxk : WebServerCommand
    {
        public z0ZzZzoxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // With z0auk = 2, the first pass writes and sets z0vwj; with z0auk = 1, control goes
            // straight to default and nothing is sent.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine(z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion);
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form: case 2 only builds the text, and the default branch, which is also the
    /// only exit, sends it.
    /// </summary>
    class z0ZzZzpxk : WebServerCommand
    {
        public z0ZzZzpxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // sb is declared outside the loop so that text built in case 2 survives into the later
            // default pass. It starts as null and only case 2 assigns it.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            // Changing state here sends nothing yet; the next pass lands in
                            // default, which does the write.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // Every exit runs this line, so it writes exactly once per call. It relies
                        // on case 2 having run first, because with any other starting state sb is
                        // still null here.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form that accepts only starting state 2.
    /// </summary>
    class z0ZzZzmxk : WebServerCommand
    {
        public z0ZzZzmxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Nothing happens unless z0ZzZzmvg.z0auk equals 2; the block then writes once and
            // hands control to whatever case z0vwj selects.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Straight-line command: z0km writes the report unconditionally, and z0cp ignores its argument
    /// and returns false.
    /// </summary>
    class z0ZzZznxk : WebServerCommand
    {
        public z0ZzZznxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// Both lines are built in full before the single ResponseWrite, so the caller receives the
        /// whole report in one write.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Deferred-write form that accepts starting states 2 and 3, building the text in the shared
    /// case and writing it on the way out through default.
    /// </summary>
    class z0ZzZzbxk : WebServerCommand
    {
        public z0ZzZzbxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Held outside the switch so the default branch can read what the case built; it stays
            // null if neither 2 nor 3 is ever the state.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            // After this, the next pass must reach default to send the text. If
                            // z0vwj were 2 or 3, the case would rebuild sb instead and nothing
                            // would be sent yet.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // The write here is the only output of this method, so its text is always
                        // the last one the case built.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form that accepts starting states 1 and 2.
    /// </summary>
    class z0ZzZzvxk : WebServerCommand
    {
        public z0ZzZzvxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Declared null and assigned only under labels 1 or 2; the write in default depends on
            // one of those cases having run first.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            // With z0auk = 1 the trace is: build sb, set z0vwj, then default
                            // writes and returns, provided z0vwj is neither 1 nor 2.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // Because this write sits in default, a starting state outside 1–2 reaches
                        // it with sb unset.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form that accepts starting states 1 and 2; any other start returns
    /// without output.
    /// </summary>
    class z0ZzZzcxk : WebServerCommand
    {
        public z0ZzZzcxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Labels 1 and 2 share one block, so both starts give identical output; a start of 3
            // or 0 falls straight to default.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            // The report has already been sent by this point, so this assignment
                            // only controls whether the loop exits or runs the case again.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form with labels 1 and 2, structured like the earlier deferred classes: build
    /// in the case, send in default.
    /// </summary>
    class z0ZzZzxxk : WebServerCommand
    {
        public z0ZzZzxxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Lives across loop passes, so the StringBuilder filled under labels 1 or 2 is the one
            // the default branch converts and sends.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine(z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion);
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // Sends the text built on the last pass through the case; this is the only
                        // place the method writes.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form that accepts starting states 1 and 2, with the block ending in a
    /// state change to z0vwj.
    /// </summary>
    class z0ZzZzzxk : WebServerCommand
    {
        public z0ZzZzzxk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Output happens only for a starting state of 1 or 2; the default branch here writes
            // nothing and simply returns.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine(z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion);
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form with the widest set of starting labels, 1, 2 and 3.
    /// </summary>
    class z0ZzZzlzk : WebServerCommand
    {
        public z0ZzZzlzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Starts null and is filled only under labels 1, 2 or 3, which the default branch's
            // write depends on.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            // With z0auk = 3 the trace is: build sb, set z0vwj, then default
                            // writes and returns, provided z0vwj is outside 1–3.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // This is the only exit and the only write, so exactly one report goes out
                        // per call once a case has run.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form that writes only when starting from state 2.
    /// </summary>
    class z0ZzZzkzk : WebServerCommand
    {
        public z0ZzZzkzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Any starting value other than 2, including 1 and 3, goes to default on the first
            // pass and ends the call without output.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine(z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion);
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form that accepts starting states 2 and 3.
    /// </summary>
    class z0ZzZzjzk : WebServerCommand
    {
        public z0ZzZzjzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // The stacked labels 2 and 3 run one shared block; starting states outside that pair
            // produce nothing.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            // The loop leaves the switch only through default, so z0vwj has to be
                            // outside 2–3 for this block to run just once.
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Same case set, 2 and 3, and the same write-then-move order as the class above; it answers
    /// false from z0cp.
    /// </summary>
    class z0ZzZzhzk : WebServerCommand
    {
        public z0ZzZzhzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // If z0auk is 2 or 3, one report is written; otherwise the method returns at once.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Another write-inside-the-case command for starting states 2 and 3, with output sent before
    /// the state moves to z0vwj.
    /// </summary>
    class z0ZzZzgzk : WebServerCommand
    {
        public z0ZzZzgzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Both accepted labels reach the same lookups, so the report does not vary with which
            // of the two starting values was used.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Unconditional form: no state, one write per call.
    /// </summary>
    class z0ZzZzfzk : WebServerCommand
    {
        public z0ZzZzfzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// The report's two lines come out in a fixed order: the z0sdk text first, then the type
        /// joined with the version.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Straight-line command with the same lookups and output, and false from z0cp.
    /// </summary>
    class z0ZzZzdzk : WebServerCommand
    {
        public z0ZzZzdzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// Each call rebuilds the text from scratch, so a change in the assembly version or in what
        /// z0lsk returns shows up in the next reply.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Straight-line command: the report goes out on every call, with no state gate.
    /// </summary>
    class z0ZzZzszk : WebServerCommand
    {
        public z0ZzZzszk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// Nothing is cached between calls; all three lookups run again each time z0km is invoked.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Write-inside-the-case form for starting state 2 only.
    /// </summary>
    class z0ZzZzazk : WebServerCommand
    {
        public z0ZzZzazk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // A single label means a start of 2 writes once, while every other start returns on
            // the first pass.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form for state 2: the case builds the report and default sends it.
    /// </summary>
    class z0ZzZzqzk : WebServerCommand
    {
        public z0ZzZzqzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Kept outside the loop for the default branch, and null until label 2 assigns it.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // Writes the text case 2 built; reaching this line without passing through
                        // case 2 leaves sb null.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Deferred-write form with labels 1, 2 and 3 sharing the build step.
    /// </summary>
    class z0ZzZzwzk : WebServerCommand
    {
        public z0ZzZzwzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Filled only under labels 1–3; the default branch reads it on the final pass.
            StringBuilder sb = default;
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        // Sends the report exactly once on exit, using whatever text the last pass
                        // through the case produced.
                        p0.z0jdk().ResponseWrite(sb.ToString());
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form for starting states 1 and 2.
    /// </summary>
    class z0ZzZzezk : WebServerCommand
    {
        public z0ZzZzezk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Starting states 1 and 2 write one report each; anything else returns immediately.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Straight-line command that always writes the report and answers false from z0cp.
    /// </summary>
    class z0ZzZzrzk : WebServerCommand
    {
        public z0ZzZzrzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        /// <summary>
        /// No branching, so one write per call, in the same line order as the other straight-line
        /// classes.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(z0ZzZzemk.z0sdk());
            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
            p0.z0jdk().ResponseWrite(sb.ToString());
        }
    }

    /// <summary>
    /// Write-inside-the-case form, labels 1 and 2.
    /// </summary>
    class z0ZzZztzk : WebServerCommand
    {
        public z0ZzZztzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // When z0auk is 1 or 2 the block writes; the next pass's branch depends entirely on
            // z0vwj.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 1:
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form, labels 2 and 3.
    /// </summary>
    class z0ZzZzyzk : WebServerCommand
    {
        public z0ZzZzyzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // Only a start of 2 or 3 produces output; starts of 1 or any other value end at
            // default.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                    case 3:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }

    /// <summary>
    /// Write-inside-the-case form for state 2 alone.
    /// </summary>
    class z0ZzZzuzk : WebServerCommand
    {
        public z0ZzZzuzk() { }

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return false;
        }

        public override void z0km(z0ZzZzyhj p0)
        {
            // With z0auk = 2 the block writes once and sets z0vwj; with any other starting value
            // the method returns without output.
            int state = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (state)
                {
                    case 2:
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(z0ZzZzemk.z0sdk());
                            string strEditorType = RenraNia.Writer.Dom.XTextDocument.z0lsk();
                            string strEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            sb.AppendLine( z0ZzZzbzg.z0mdk + strEditorType + z0ZzZzvzg.z0pak + strEditorVersion );
                            p0.z0jdk().ResponseWrite(sb.ToString());
                            state = z0ZzZzmvg.z0vwj;
                            break;
                        }
                    default:
                        return;
                }
            }
        }
    }
}
