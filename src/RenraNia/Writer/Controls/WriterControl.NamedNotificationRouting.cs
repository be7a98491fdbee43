/*
 * Routes a notification, given by event name, to the matching event field of WriterControl and
 * passes it up to four untyped arguments. Guard checks run first, in a fixed order: a sleeping
 * control returns at once, an empty name throws, a disposed control throws, and names rejected by
 * z0sdk are dropped silently. An if/else chain then compares the name with one string constant per
 * event. The matching branch casts the arguments to the types that event's delegate takes and
 * invokes the delegate only if it has subscribers. Some branches first call Document.z0xsk or
 * Document.CheckPageRefreshed, and only when a subscriber exists. A name that passes the guards
 * but matches no branch throws NotSupportedException.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Web.UI;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Controls
{
    public partial class WriterControl
    {
        /// <summary>
        /// EditorBrowsableState.Never hides z0kdk from IntelliSense for code that references this
        /// assembly, and ComVisible(false) keeps it off the COM interface. Because the method is
        /// virtual, a subclass can override it to intercept every routed notification. Most
        /// branches read only arg1. A few read arg1 and arg2, one reads all four, and the
        /// parameterless delegates ignore every argument, so unused arguments may be anything,
        /// including null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public virtual void z0kdk(string eventName, object arg1, object arg2, object arg3, object arg4)
        {
            // This check runs before argument validation, so while IsSleeping returns true even a
            // null or empty name returns quietly. No exception is thrown, Document is not touched
            // and no handler runs.
            if (IsSleeping())
            {
                return;
            }
            // Null and empty names are treated alike, and both raise ArgumentNullException. Its
            // parameter-name text comes from a constant rather than from nameof.
            if (eventName == null || eventName.Length == 0)
            {
                throw new ArgumentNullException(zzz.z0ZzZzngf.z0nsk);
            }
            // Disposal is checked after the name, so a disposed control given an empty name
            // reports ArgumentNullException rather than ObjectDisposedException.
            bool disposed = z0csk();
            if (disposed)
            {
                throw new ObjectDisposedException(zzz.z0ZzZzyhf.z0hdk);
            }
            // A name that z0sdk rejects returns without effect. The final NotSupportedException is
            // therefore reached only for names that z0sdk accepts but no branch below matches.
            if (!z0sdk(eventName))
            {
                return;
            }
            // In C#, string == compares by value, ordinally, so a name built at run time matches
            // the constant just as a literal would. The branches are tested top to bottom, and
            // only the first equal constant runs its branch.
            string name = eventName;
            if (name == zzz.z0ZzZzuxg.z0hdk)
            {
                // Parameterless delegate: the arguments are ignored. As in every branch, a null
                // field means no subscribers, and the matching name then does nothing rather than
                // throwing.
                if (z0aik != null)
                {
                    z0aik();
                }
            }
            else if (name == zzz.z0ZzZzfzg.z0odk)
            {
                if (z0qtk != null)
                {
                    // CheckPageRefreshed runs only when a subscriber exists, and before the
                    // handler, so the handler sees the state left by that call. With no
                    // subscriber, Document is not called at all.
                    Document.CheckPageRefreshed();
                    z0qtk();
                }
            }
            else if (name == zzz.z0ZzZzejf.z0pdk)
            {
                if (z0sok != null)
                {
                    z0sok();
                }
            }
            else if (name == zzz.z0ZzZznlf.z0udk)
            {
                if (z0zuk != null)
                {
                    // A reference cast of a null arg1 succeeds and hands the handler null. An arg1
                    // of another type throws InvalidCastException here, before the handler runs.
                    // Invoking a multicast delegate calls its subscribers in order, and an
                    // exception from one stops the rest and propagates out of z0kdk uncaught.
                    z0zuk(this, (WriterAfterShowDialogEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzvgf.z0vak)
            {
                if (z0ryk != null)
                {
                    // Only arg1 is used, and it is passed as the event arguments with this control
                    // as sender, the pattern followed by most branches below.
                    z0ryk(this, (CollectProtectedElementsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgzg.z0tdk)
            {
                if (EventContentChanged != null)
                {
                    // Document.z0xsk is called ahead of both this handler and the one at the next
                    // branch, and ahead of several later handlers. In each case it is skipped
                    // entirely when the event has no subscriber.
                    Document.z0xsk();
                    EventContentChanged(this, (ContentChangedEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzyzg.z0msk)
            {
                if (z0wyk != null)
                {
                    Document.z0xsk();
                    z0wyk(this, (ContentChangingEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzdff.z0bdk)
            {
                if (z0crk != null)
                {
                    // The args type is named with its full namespace because RenraNia.Writer.Data
                    // is not among this file's using directives.
                    z0crk(this, (RenraNia.Writer.Data.CreateElementsByKBEntryEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzqlf.z0msk)
            {
                if (EventCreateInstance != null)
                {
                    EventCreateInstance(this, (CreateInstanceEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzwgf.z0wdk)
            {
                if (z0umk != null)
                {
                    z0umk(this, (ElementValidatingEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzsjf.z0fsk)
            {
                if (z0smk != null)
                {
                    z0smk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzdhf.z0csk)
            {
                if (EventExpressionFunction != null)
                {
                    EventExpressionFunction(this, (WriterExpressionFunctionEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzyxg.z0ksk)
            {
                // This event is kept in a field with an m_ prefix, but it is checked and raised in
                // the same way as the others.
                if (m_EventFormatListItems != null)
                {
                    m_EventFormatListItems(this, (FormatListItemsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzdjf.z0msk)
            {
                if (EventGetAdornText != null)
                {
                    EventGetAdornText(this, (WriterGetAdornTextEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzahf.z0jsk)
            {
                if (z0erk != null)
                {
                    Document.z0xsk();
                    // This branch and the next both cast arg1 to
                    // WriterSectionElementCancelEventArgs and both call Document.z0xsk first, so
                    // they differ only in which event field they invoke.
                    z0erk(this, (WriterSectionElementCancelEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgkf.z0sak)
            {
                if (z0ppk_jiejie20250110151206 != null)
                {
                    Document.z0xsk();
                    z0ppk_jiejie20250110151206(this, (WriterSectionElementCancelEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzdzg.z0udk)
            {
                if (z0sik != null)
                {
                    z0sik(this, (QueryKBEntriesEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzhzg.z0adk)
            {
                if (z0quk != null)
                {
                    z0quk(this, (FilterValueEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznzg.z0ysk)
            {
                // CheckPageRefreshed runs before this parameterless delegate as well, so a refresh
                // check does not depend on any argument being supplied.
                if (z0ctk != null)
                {
                    Document.CheckPageRefreshed();
                    z0ctk();
                }
            }
            else if (name == zzz.z0ZzZzjgf.z0nsk)
            {
                if (z0fwk != null)
                {
                    z0fwk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzwlf.z0qdk)
            {
                if (z0wik != null)
                {
                    z0wik(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzahf.z0qdk)
            {
                if (z0dyk != null)
                {
                    Document.CheckPageRefreshed();
                    // Unlike most WriterEventArgs branches, this one calls CheckPageRefreshed
                    // before invoking its handler.
                    z0dyk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzakf.z0udk)
            {
                if (z0ypk != null)
                {
                    z0ypk(this, (WriterReadFileContentEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzzzg.z0wqk)
            {
                if (z0nuk != null)
                {
                    // Three branches cast to WriterCommandEventArgs: this one and the one raising
                    // z0ruk call Document.z0xsk first, while the one raising z0irk does not.
                    Document.z0xsk();
                    z0nuk(this, (WriterCommandEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzhjf.z0ldk)
            {
                if (z0irk != null)
                {
                    z0irk(this, (WriterCommandEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzvhf.z0ysk)
            {
                if (z0tpk != null)
                {
                    z0tpk(this, (WriterPrintPageEventEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzijf.z0cdk)
            {
                if (z0cwk != null)
                {
                    Document.z0xsk();
                    z0cwk(this, (WriterButtonClickEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzlff.z0kak)
            {
                if (z0htk != null)
                {
                    // Parameterless delegate again: the sender and all arguments are dropped for
                    // this event.
                    z0htk();
                }
            }
            else if (name == zzz.z0ZzZzkkf.z0idk)
            {
                if (z0bpk != null)
                {
                    z0bpk(this, (WriterDrawShapeContentEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznxg.z0ksk)
            {
                if (EventTableRowHeightChanged != null)
                {
                    // This event and the z0jek event further down both concern table row height,
                    // and neither calls into Document before its handler.
                    EventTableRowHeightChanged(this, (WriterTableRowHeightChangedEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzuhf.z0udk)
            {
                if (z0ntk != null)
                {
                    z0ntk(this, (WriterPrintEventEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzkgf.z0jak)
            {
                if (z0cyk != null)
                {
                    z0cyk(this, (ElementMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzqff.z0fsk)
            {
                if (z0ymk != null)
                {
                    z0ymk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzrgf.z0ssk)
            {
                if (z0jtk != null)
                {
                    z0jtk(this, (WriterPrintPageEventEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzjdf.z0zdk)
            {
                if (z0drk != null)
                {
                    // Document.z0xsk precedes this handler too, so the document step runs before
                    // subscribers see the WriterAfterExecuteEventExpressionEventArgs.
                    Document.z0xsk();
                    z0drk(this, (WriterAfterExecuteEventExpressionEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzvgf.z0fsk)
            {
                if (z0wrk != null)
                {
                    z0wrk(this, (PromptProtectedContentEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzxkf.z0gsk)
            {
                if (z0xpk != null)
                {
                    z0xpk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzshf.z0pdk)
            {
                if (EventBeforeRefreshPages != null)
                {
                    EventBeforeRefreshPages(this, (WriterBeforeRefreshPagesEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzvjf.z0odk)
            {
                if (z0ipk != null)
                {
                    z0ipk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzlzg.z0kak)
            {
                if (z0hnk != null)
                {
                    z0hnk(this, (InsertObjectEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzylf.z0pak)
            {
                if (z0iqk != null)
                {
                    z0iqk(this, (WriterMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzalf.z0csk)
            {
                if (EventBeforeUIKeyboardInputString != null)
                {
                    // Document.z0xsk runs before the keyboard-input handler is given arg1.
                    Document.z0xsk();
                    EventBeforeUIKeyboardInputString(this, (WriterBeforeUIKeyboardInputStringEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzczg.z0ksk)
            {
                if (EventCanInsertObject != null)
                {
                    EventCanInsertObject(this, (CanInsertObjectEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzylf.z0dak)
            {
                if (z0uuk != null)
                {
                    z0uuk();
                }
            }
            else if (name == zzz.z0ZzZzzgf.z0adk)
            {
                if (z0cok != null)
                {
                    z0cok(this, (ElementMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzlhf.z0nsk)
            {
                if (z0ruk != null)
                {
                    Document.z0xsk();
                    z0ruk(this, (WriterCommandEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzmhf.z0jdk)
            {
                if (z0guk != null)
                {
                    // Here (int) unboxes, so arg1 and arg2 must each be a boxed Int32. A boxed
                    // long or short throws InvalidCastException, and null throws
                    // NullReferenceException. For example, arg1 = 3 and arg2 = 10 give z0guk(this,
                    // 3, 10).
                    z0guk(this, (int)arg1, (int)arg2);
                }
            }
            else if (name == zzz.z0ZzZzejf.z0fak)
            {
                if (z0nok != null)
                {
                    // SelectionChangingEventArgs is named with the RenraNia.Writer.Dom prefix even
                    // though that namespace is imported.
                    z0nok(this, (RenraNia.Writer.Dom.SelectionChangingEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzclf.z0zak)
            {
                if (z0kmk != null)
                {
                    z0kmk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzbzg.z0gdk)
            {
                if (z0uwk != null)
                {
                    z0uwk(this, (WriterPrintQueryPageSettingsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzxgf.z0xdk)
            {
                if (z0jek != null)
                {
                    // This handler is raised with arg1 cast to
                    // WriterTableRowHeightChangingEventArgs and no Document call first.
                    z0jek(this, (WriterTableRowHeightChangingEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzqlf.z0esk)
            {
                if (z0ark != null)
                {
                    z0ark(this, (WriterMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzrff.z0aak)
            {
                if (z0myk != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk runs before the section-element handler, as in the other
                    // WriterSectionElement branches.
                    z0myk(this, (WriterSectionElementEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzkff.z0kdk)
            {
                if (z0kpk != null)
                {
                    z0kpk(this, (WriterShowDialogEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzxkf.z0kdk)
            {
                if (z0rok != null)
                {
                    z0rok(this, (StatusTextChangedEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZztlf.z0kdk)
            {
                if (z0fok != null)
                {
                    z0fok(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzoxg.z0bdk)
            {
                if (z0uyk != null)
                {
                    z0uyk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzyzg.z0hak)
            {
                if (z0ftk != null)
                {
                    z0ftk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgkf.z0adk)
            {
                if (z0vik != null)
                {
                    z0vik(this, (QueryUserHistoryDisplayTextEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzslf.z0pak)
            {
                if (z0zok != null)
                {
                    z0zok(this, (WriterReportErrorEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzmxg.z0hsk)
            {
                if (z0hik != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk also precedes this parameterless delegate, so the document
                    // call does not depend on event arguments.
                    z0hik();
                }
            }
            else if (name == zzz.z0ZzZzqkf.z0dqk)
            {
                if (z0zwk != null)
                {
                    z0zwk(this, (ElementEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzyff.z0bsk)
            {
                if (z0apk != null)
                {
                    z0apk(this, (ElementMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzslf.z0hdk)
            {
                if (z0auk != null)
                {
                    Document.z0xsk();
                    // This is the only branch that reads all four arguments: three cast to string
                    // and one to XTextElement, with no sender passed. Each may be null. For
                    // example, ("a", "b", null, someElement) reaches z0auk as those same four
                    // values after Document.z0xsk has run.
                    z0auk((string)arg1, (string)arg2, (string)arg3, (XTextElement)arg4);
                }
            }
            else if (name == zzz.z0ZzZzfhf.z0ddk_jiejie20250110151206)
            {
                if (z0fyk != null)
                {
                    // Another type named with the full RenraNia.Writer.Data prefix, for the same
                    // reason as the earlier KB-entry branch.
                    z0fyk(this, (RenraNia.Writer.Data.GetLinkListItemsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznzg.z0esk)
            {
                if (z0zek != null)
                {
                    z0zek(this, (WriterMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzfgf.z0jqk)
            {
                if (z0kwk != null)
                {
                    z0kwk(this, (WriterSaveFileContentEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzylf.z0jak)
            {
                if (EventGetSignToolTip != null)
                {
                    EventGetSignToolTip(this, (WriterGetSignToolTipEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzpff.z0ask)
            {
                if (z0rik != null)
                {
                    z0rik(this, (WriterMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgjf.z0ydk)
            {
                if (z0ewk != null)
                {
                    z0ewk(this, (WriterBeforePlayMediaEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzllf.z0osk)
            {
                if (m_EventKeyPressExt != null)
                {
                    // A single boxed Int32 is unboxed from arg1 and passed with the sender. Any
                    // other boxed type, or null, throws before the handler runs.
                    m_EventKeyPressExt(this, (int)arg1);
                }
            }
            else if (name == zzz.z0ZzZzfzg.z0lak)
            {
                if (z0yrk != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk precedes this after-edit handler, as it does for the matching
                    // before-edit branch further down.
                    z0yrk(this, (WriterAfterFieldContentEditEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzchf.z0rsk)
            {
                if (z0ork != null)
                {
                    Document.CheckPageRefreshed();
                    // Here CheckPageRefreshed, not Document.z0xsk, is the call made before the
                    // handler.
                    z0ork(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzkzg.z0edk)
            {
                if (z0zqk != null)
                {
                    z0zqk(this, (WriterGetCustomContextMenuEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznxg.z0xsk)
            {
                if (z0zpk != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk is called before the element-value handler receives
                    // WriterEditElementValueEventArgs.
                    z0zpk(this, (WriterEditElementValueEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzazg.z0ldk)
            {
                if (z0otk != null)
                {
                    z0otk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgff.z0rsk)
            {
                if (EventLinkClick != null)
                {
                    EventLinkClick(this, (WriterLinkEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznjf.z0aak)
            {
                if (z0vuk != null)
                {
                    z0vuk(this, (WriterMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzfjf.z0zsk)
            {
                if (z0ouk != null)
                {
                    z0ouk(this, (ElementMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzdff.z0jdk)
            {
                if (z0imk != null)
                {
                    z0imk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznzg.z0fsk)
            {
                if (z0oik != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk precedes the custom-command handler in the same way as the
                    // other command branches.
                    z0oik(this, (CustomCommandEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzyxg.z0ldk)
            {
                if (EventQueryAssistInputItems != null)
                {
                    EventQueryAssistInputItems(this, (WriterQueryAssistInputItemsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgjf.z0jsk)
            {
                if (z0nqk != null)
                {
                    z0nqk(this, (QueryListItemsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznzg.z0pak)
            {
                if (eventBeforeFieldContentEditHandler != null)
                {
                    Document.z0xsk();
                    // Document.z0xsk runs before this before-edit handler, so both sides of a
                    // field content edit get the same preparatory call.
                    eventBeforeFieldContentEditHandler(this, (WriterBeforeFieldContentEditEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzqxg.z0gdk)
            {
                if (z0bek != null)
                {
                    Document.CheckPageRefreshed();
                    z0bek(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzikf.z0msk)
            {
                if (EventDrawPageFrameContent != null)
                {
                    Document.CheckPageRefreshed();
                    // CheckPageRefreshed is called before the page-frame drawing handler receives
                    // its DocumentPaintEventArgs.
                    EventDrawPageFrameContent(this, (RenraNia.Writer.Dom.DocumentPaintEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzxzg.z0xsk)
            {
                if (z0mtk != null)
                {
                    Document.z0xsk();
                    z0mtk(this, (WriterSectionElementEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzvjf.z0gsk)
            {
                if (z0fpk != null)
                {
                    z0fpk(this, (WriterSaveFileContentEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzbhf.z0osk)
            {
                if (z0cik != null)
                {
                    z0cik(this, (ElementMouseEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzkff.z0qsk)
            {
                if (z0srk != null)
                {
                    Document.CheckPageRefreshed();
                    // Both printing branches that call CheckPageRefreshed, this one and the z0xqk
                    // branch below, do so only when a subscriber is attached.
                    z0srk(this, (WriterPrintEventEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzzlf.z0vsk)
            {
                if (z0owk != null)
                {
                    z0owk(this, (WriterEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzgff.z0esk)
            {
                if (z0xqk != null)
                {
                    Document.CheckPageRefreshed();
                    z0xqk(this, (WriterDocumentPrintedEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZznxg.z0ndk)
            {
                if (z0yuk_jiejie20250110151206 != null)
                {
                    // As with z0guk, arg1 and arg2 must be boxed Int32 values. Values such as 0
                    // and 5 are passed through unchanged as the two int parameters.
                    z0yuk_jiejie20250110151206(this, (int)arg1, (int)arg2);
                }
            }
            else if (name == zzz.z0ZzZzjkf.z0wsk)
            {
                if (z0syk != null)
                {
                    z0syk(this, (ParseSelectedItemsEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzzxg.z0isk)
            {
                if (z0jok != null)
                {
                    z0jok(this, (ElementEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzhdf.z0pak)
            {
                if (z0opk != null)
                {
                    // Parameterless delegate: whatever was passed in arg1 to arg4 is ignored.
                    z0opk();
                }
            }
            else if (name == zzz.z0ZzZzeff.z0ndk)
            {
                if (z0gtk != null)
                {
                    z0gtk(this, (WriterStartEditEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzqlf.z0tsk)
            {
                if (CommandError != null)
                {
                    // CommandError is raised like any other event, with no Document call. An
                    // exception thrown by its handler still escapes z0kdk.
                    CommandError(this, (CommandErrorEventArgs)arg1);
                }
            }
            else if (name == zzz.z0ZzZzhlf.z0iqk)
            {
                if (z0atk != null)
                {
                    Document.CheckPageRefreshed();
                    // This is the last named branch, and it too calls CheckPageRefreshed before
                    // its handler.
                    z0atk(this, (WriterEventArgs)arg1);
                }
            }
            else
            {
                // This is reached only when z0sdk accepted the name but no constant matched it.
                // The message joins the runtime type's FullName, which is a subclass name when the
                // control is derived, a constant and the name. A new event needs both acceptance
                // by z0sdk and a branch here: without the first it is silently ignored, and
                // without the second it throws.
                throw new NotSupportedException(this.GetType().FullName + zzz.z0ZzZzxhf.z0qdk + eventName);
            }
        }
    }
}
