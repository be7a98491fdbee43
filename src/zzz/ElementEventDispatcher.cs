/*
 * Routes a WriterControl's element events to handlers registered per element id, with one id-keyed
 * table for each event kind. The Add methods split a comma-separated id list and store the handler
 * under each id in that kind's table. The On methods ask GetHandler for the entry keyed by the
 * element's z0mdk() value and, if there is one, call it with the control as sender. An event for
 * an element with no id, or with an id that has no registered handler, is dropped without any
 * call. Around each call, a guard on the control or its document decides whether an exception
 * thrown by the handler is caught and passed to Document.z0ddk, or left to reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Holds only the control and the handler tables. Nothing is ever removed from a table, and a
    /// later registration under the same id replaces the earlier handler rather than adding to it.
    /// </summary>
    internal class ElementEventDispatcher
    {
        /// <summary>
        /// A dispatcher for the control's element events, with no handler stored yet.
        /// </summary>
        internal ElementEventDispatcher(WriterControl control)
        {
            // Every table is created here, before any Add or On method can run, so all of them
            // start empty.
            _control = control;
            _contentChangingHandlers = new Dictionary<string, ContentChangingEventHandler>();
            _mouseHandlersA = new Dictionary<string, ElementMouseEventHandler>();
            _keyHandlersA = new Dictionary<string, ElementKeyEventHandler>();
            _contentChangedHandlers = new Dictionary<string, ContentChangedEventHandler>();
            _mouseHandlersB = new Dictionary<string, ElementMouseEventHandler>();
            _elementHandlersA = new Dictionary<string, ElementEventHandler>();
            _cancelHandlers = new Dictionary<string, ElementCancelEventHandler>();
            _elementHandlersB = new Dictionary<string, ElementEventHandler>();
            _keyHandlersB = new Dictionary<string, ElementKeyEventHandler>();
            _keyHandlersC = new Dictionary<string, ElementKeyEventHandler>();
            _mouseHandlersC = new Dictionary<string, ElementMouseEventHandler>();
            _validatingHandlers = new Dictionary<string, ElementValidatingEventHandler>();
            _loadHandlers = new Dictionary<string, ElementLoadEventHandler>();
            _mouseHandlersD = new Dictionary<string, ElementMouseEventHandler>();
            _elementHandlersC = new Dictionary<string, ElementEventHandler>();
            _expressionHandlers = new Dictionary<string, ElementExpressionEventHandler>();
            _elementHandlersD = new Dictionary<string, ElementEventHandler>();
            _elementHandlersE = new Dictionary<string, ElementEventHandler>();
            _mouseHandlersE = new Dictionary<string, ElementMouseEventHandler>();
        }

        /// <summary>
        /// The lookup uses the element parameter, while a caught exception is reported against
        /// args.Element. When z0eak() returns true, a throwing handler is reported through z0ddk
        /// and the exception goes no further, so the caller carries on as if the handler had
        /// returned normally.
        /// </summary>
        public void OnContentChanged(XTextElement element, ContentChangedEventArgs args)
        {
            ContentChangedEventHandler contentChangedEventHandler = GetHandler(_contentChangedHandlers, element) as ContentChangedEventHandler;
            if (contentChangedEventHandler == null)
            {
                return;
            }
            // Both branches run the same handler; they differ only in what happens to an exception
            // it throws.
            if (_control.Document.z0eak())
            {
                try
                {
                    contentChangedEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    // The two content events report args.Element. The other events report
                    // args.GetInnerElement().
                    _control.Document.z0ddk(args.Element, ex, z0ZzZzskf.z0hqk);
                }
            }
            else
            {
                // Here an exception from the handler is not caught and reaches the caller of
                // OnContentChanged.
                contentChangedEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Registers for OnKeyEventC. Like every Add method here, it discards the bool from
        /// AddHandler, so an empty id list or a null handler is ignored without any sign to the
        /// caller.
        /// </summary>
        public void AddKeyHandlerC(string ids, ElementKeyEventHandler handler)
        {
            AddHandler(_keyHandlersC, ids, handler);
        }
        /// <summary>
        /// Dispatches from _mouseHandlersE. The lookup key comes from the element parameter, but a
        /// caught exception is reported against args.GetInnerElement() together with the constant
        /// z0ZzZzygf.z0hsk.
        /// </summary>
        public void OnMouseEventE(XTextElement element, ElementMouseEventArgs args)
        {
            ElementMouseEventHandler elementMouseEventHandler = GetHandler(_mouseHandlersE, element) as ElementMouseEventHandler;
            if (elementMouseEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementMouseEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzygf.z0hsk);
                }
            }
            else
            {
                elementMouseEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Same lookup-then-guarded-call pattern over _keyHandlersC, and a caught exception is
        /// reported with z0ZzZzilf.z0adk.
        /// </summary>
        public void OnKeyEventC(XTextElement element, ElementKeyEventArgs args)
        {
            ElementKeyEventHandler elementKeyEventHandler = GetHandler(_keyHandlersC, element) as ElementKeyEventHandler;
            if (elementKeyEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementKeyEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzilf.z0adk);
                }
            }
            else
            {
                elementKeyEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnElementEventA reads.
        /// </summary>
        public void AddElementHandlerA(string ids, ElementEventHandler handler)
        {
            AddHandler(_elementHandlersA, ids, handler);
        }
        /// <summary>
        /// Fills the table that OnElementEventD reads.
        /// </summary>
        public void AddElementHandlerD(string ids, ElementEventHandler handler)
        {
            AddHandler(_elementHandlersD, ids, handler);
        }
        /// <summary>
        /// Fills the table that OnKeyEventB reads.
        /// </summary>
        public void AddKeyHandlerB(string ids, ElementKeyEventHandler handler)
        {
            AddHandler(_keyHandlersB, ids, handler);
        }
        /// <summary>
        /// Dispatches from _elementHandlersC. When z0eak() returns false, an exception from the
        /// handler propagates out of this method.
        /// </summary>
        public void OnElementEventC(XTextElement element, ElementEventArgs args)
        {
            ElementEventHandler elementEventHandler = GetHandler(_elementHandlersC, element) as ElementEventHandler;
            if (elementEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzuff.z0psk);
                }
            }
            else
            {
                elementEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnMouseEventE reads.
        /// </summary>
        public void AddMouseHandlerE(string ids, ElementMouseEventHandler handler)
        {
            AddHandler(_mouseHandlersE, ids, handler);
        }
        /// <summary>
        /// Stores into _expressionHandlers with the same splitting and replacement rules as every
        /// other table.
        /// </summary>
        public void AddExpressionHandler(string ids, ElementExpressionEventHandler handler)
        {
            AddHandler(_expressionHandlers, ids, handler);
        }
        /// <summary>
        /// Dispatches from _elementHandlersE, and a caught exception is reported with
        /// z0ZzZzsff.z0kak.
        /// </summary>
        public void OnElementEventE(XTextElement element, ElementEventArgs args)
        {
            ElementEventHandler elementEventHandler = GetHandler(_elementHandlersE, element) as ElementEventHandler;
            if (elementEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzsff.z0kak);
                }
            }
            else
            {
                elementEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Dispatches from _mouseHandlersC, using the document's z0eak() guard.
        /// </summary>
        public void OnMouseEventC(XTextElement element, ElementMouseEventArgs args)
        {
            ElementMouseEventHandler elementMouseEventHandler = GetHandler(_mouseHandlersC, element) as ElementMouseEventHandler;
            if (elementMouseEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementMouseEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzzkf.z0dsk);
                }
            }
            else
            {
                elementMouseEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Unlike most dispatchers here, this one takes the catch-or-propagate choice from
        /// _control.z0zsk() rather than _control.Document.z0eak(); OnKeyEventA is the only other
        /// method that does. The error report still goes through _control.Document.z0ddk.
        /// </summary>
        public void OnMouseEventA(XTextElement element, ElementMouseEventArgs args)
        {
            ElementMouseEventHandler elementMouseEventHandler = GetHandler(_mouseHandlersA, element) as ElementMouseEventHandler;
            if (elementMouseEventHandler == null)
            {
                return;
            }
            if (_control.z0zsk())
            {
                try
                {
                    elementMouseEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzyzg.z0kdk);
                }
            }
            else
            {
                elementMouseEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnElementEventB reads.
        /// </summary>
        public void AddElementHandlerB(string ids, ElementEventHandler handler)
        {
            AddHandler(_elementHandlersB, ids, handler);
        }
        /// <summary>
        /// Guarded by _control.z0zsk(), the same as OnMouseEventA.
        /// </summary>
        public void OnKeyEventA(XTextElement element, ElementKeyEventArgs args)
        {
            ElementKeyEventHandler elementKeyEventHandler = GetHandler(_keyHandlersA, element) as ElementKeyEventHandler;
            if (elementKeyEventHandler == null)
            {
                return;
            }
            if (_control.z0zsk())
            {
                try
                {
                    elementKeyEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzogf.z0ask);
                }
            }
            else
            {
                elementKeyEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnMouseEventC reads.
        /// </summary>
        public void AddMouseHandlerC(string ids, ElementMouseEventHandler handler)
        {
            AddHandler(_mouseHandlersC, ids, handler);
        }
        /// <summary>
        /// Dispatches from _mouseHandlersB, and a caught exception is reported with
        /// z0ZzZzxxg.z0odk.
        /// </summary>
        public void OnMouseEventB(XTextElement element, ElementMouseEventArgs args)
        {
            ElementMouseEventHandler elementMouseEventHandler = GetHandler(_mouseHandlersB, element) as ElementMouseEventHandler;
            if (elementMouseEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementMouseEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzxxg.z0odk);
                }
            }
            else
            {
                elementMouseEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Mirrors OnContentChanged over _contentChangingHandlers, reporting args.Element on a
        /// caught exception. When z0eak() returns false, an exception from the handler reaches the
        /// caller of this method.
        /// </summary>
        public void OnContentChanging(XTextElement element, ContentChangingEventArgs args)
        {
            ContentChangingEventHandler contentChangingEventHandler = GetHandler(_contentChangingHandlers, element) as ContentChangingEventHandler;
            if (contentChangingEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    contentChangingEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.Element, ex, z0ZzZzkzg.z0adk);
                }
            }
            else
            {
                contentChangingEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnMouseEventA reads.
        /// </summary>
        public void AddMouseHandlerA(string ids, ElementMouseEventHandler handler)
        {
            AddHandler(_mouseHandlersA, ids, handler);
        }
        public void AddKeyHandlerA(string ids, ElementKeyEventHandler handler)
        {
            AddHandler(_keyHandlersA, ids, handler);
        }
        /// <summary>
        /// Returns null for a null element, for a null or empty z0mdk() value, or for an id with no
        /// entry; otherwise it returns the stored delegate. The tables use the default string
        /// comparer, so the match is exact and case-sensitive. For example, an element whose
        /// z0mdk() returns " name" or "Name" does not find a handler registered as "name".
        /// </summary>
        private Delegate GetHandler(IDictionary handlers, XTextElement element)
        {
            Delegate result;
            if (element != null)
            {
                if (!string.IsNullOrEmpty(element.z0mdk()) && handlers != null)
                {
                    // z0mdk() is called again for both Contains and the indexer, so the result is
                    // consistent only if it returns the same id on each call.
                    Delegate @delegate = handlers.Contains(element.z0mdk()) ? (handlers[element.z0mdk()] as Delegate) : null;
                    result = @delegate;
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Dispatches from _mouseHandlersD, and a caught exception is reported with
        /// z0ZzZzcgf.z0aak.
        /// </summary>
        public void OnMouseEventD(XTextElement element, ElementMouseEventArgs args)
        {
            ElementMouseEventHandler elementMouseEventHandler = GetHandler(_mouseHandlersD, element) as ElementMouseEventHandler;
            if (elementMouseEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementMouseEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzcgf.z0aak);
                }
            }
            else
            {
                elementMouseEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Dispatches from _elementHandlersB under the document's z0eak() guard.
        /// </summary>
        public void OnElementEventB(XTextElement element, ElementEventArgs args)
        {
            ElementEventHandler elementEventHandler = GetHandler(_elementHandlersB, element) as ElementEventHandler;
            if (elementEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzfgf.z0iak);
                }
            }
            else
            {
                elementEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Dispatches from _elementHandlersD, and a caught exception is reported with
        /// z0ZzZzakf.z0wqk.
        /// </summary>
        public void OnElementEventD(XTextElement element, ElementEventArgs args)
        {
            ElementEventHandler elementEventHandler = GetHandler(_elementHandlersD, element) as ElementEventHandler;
            if (elementEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzakf.z0wqk);
                }
            }
            else
            {
                elementEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnContentChanging reads.
        /// </summary>
        public void AddContentChangingHandler(string ids, ContentChangingEventHandler handler)
        {
            AddHandler(_contentChangingHandlers, ids, handler);
        }
        /// <summary>
        /// Stores into _loadHandlers with the same id parsing as every other table.
        /// </summary>
        public void AddLoadHandler(string ids, ElementLoadEventHandler handler)
        {
            AddHandler(_loadHandlers, ids, handler);
        }
        /// <summary>
        /// Dispatches from _keyHandlersB, and a caught exception is reported with z0ZzZzrlf.z0jdk.
        /// </summary>
        public void OnKeyEventB(XTextElement element, ElementKeyEventArgs args)
        {
            ElementKeyEventHandler elementKeyEventHandler = GetHandler(_keyHandlersB, element) as ElementKeyEventHandler;
            if (elementKeyEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementKeyEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzrlf.z0jdk);
                }
            }
            else
            {
                elementKeyEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Splits ids on commas, trims each piece, and stores the handler under every non-empty
        /// piece. It returns true if at least one id was stored. Example: " a, ,b " stores the
        /// handler under "a" and "b" and returns true, while " , " stores nothing and returns
        /// false. Only commas separate ids, so "a;b" is stored as the single id "a;b".
        /// </summary>
        private bool AddHandler(IDictionary handlers, string ids, Delegate handler)
        {
            // A null or empty list, or a null handler, returns false before the table is touched.
            if (string.IsNullOrEmpty(ids))
            {
                return false;
            }
            if (handler == null)
            {
                return false;
            }
            string[] array = ids.Split(new char[]
            {
                ','
            });
            bool result = false;
            foreach (string text in array)
            {
                string id = text.Trim();
                if (id.Length > 0)
                {
                    // Assigning through the indexer overwrites an existing entry instead of
                    // throwing on a duplicate. An id registered again by a later call therefore
                    // keeps only the newest handler.
                    handlers[id] = handler;
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Stores into _cancelHandlers with the same id parsing as every other table.
        /// </summary>
        public void AddCancelHandler(string ids, ElementCancelEventHandler handler)
        {
            AddHandler(_cancelHandlers, ids, handler);
        }
        /// <summary>
        /// Fills the table that OnMouseEventB reads.
        /// </summary>
        public void AddMouseHandlerB(string ids, ElementMouseEventHandler handler)
        {
            AddHandler(_mouseHandlersB, ids, handler);
        }
        /// <summary>
        /// Fills the table that OnElementEventC reads.
        /// </summary>
        public void AddElementHandlerC(string ids, ElementEventHandler handler)
        {
            AddHandler(_elementHandlersC, ids, handler);
        }
        /// <summary>
        /// Dispatches from _elementHandlersA, and a caught exception is reported with
        /// z0ZzZzvzg.z0fdk.
        /// </summary>
        public void OnElementEventA(XTextElement element, ElementEventArgs args)
        {
            ElementEventHandler elementEventHandler = GetHandler(_elementHandlersA, element) as ElementEventHandler;
            if (elementEventHandler == null)
            {
                return;
            }
            if (_control.Document.z0eak())
            {
                try
                {
                    elementEventHandler(_control, args);
                }
                catch (Exception ex)
                {
                    _control.Document.z0ddk(args.GetInnerElement(), ex, z0ZzZzvzg.z0fdk);
                }
            }
            else
            {
                elementEventHandler(_control, args);
            }
        }
        /// <summary>
        /// Fills the table that OnContentChanged reads.
        /// </summary>
        public void AddContentChangedHandler(string ids, ContentChangedEventHandler handler)
        {
            AddHandler(_contentChangedHandlers, ids, handler);
        }

        /// <summary>
        /// Each table maps a trimmed element id to a single handler. In the lettered tables, the
        /// letter pairs an Add method with the On method of the same letter and delegate type.
        /// </summary>
        private readonly Dictionary<string, ContentChangingEventHandler> _contentChangingHandlers;

        private readonly Dictionary<string, ElementMouseEventHandler> _mouseHandlersA;

        private readonly Dictionary<string, ElementKeyEventHandler> _keyHandlersA;

        /// <summary>
        /// Passed as the sender to every handler, and the source of the Document used for the
        /// guards and error reports.
        /// </summary>
        private readonly WriterControl _control;

        private readonly Dictionary<string, ContentChangedEventHandler> _contentChangedHandlers;

        private readonly Dictionary<string, ElementMouseEventHandler> _mouseHandlersB;

        private readonly Dictionary<string, ElementEventHandler> _elementHandlersA;

        private readonly Dictionary<string, ElementCancelEventHandler> _cancelHandlers;

        private readonly Dictionary<string, ElementEventHandler> _elementHandlersB;

        private readonly Dictionary<string, ElementKeyEventHandler> _keyHandlersB;

        private readonly Dictionary<string, ElementKeyEventHandler> _keyHandlersC;

        private Dictionary<string, ElementMouseEventHandler> _mouseHandlersC;

        private readonly Dictionary<string, ElementValidatingEventHandler> _validatingHandlers;

        private readonly Dictionary<string, ElementLoadEventHandler> _loadHandlers;

        private readonly Dictionary<string, ElementMouseEventHandler> _mouseHandlersD;

        private readonly Dictionary<string, ElementEventHandler> _elementHandlersC;

        private readonly Dictionary<string, ElementExpressionEventHandler> _expressionHandlers;

        private readonly Dictionary<string, ElementEventHandler> _elementHandlersD;

        private readonly Dictionary<string, ElementEventHandler> _elementHandlersE;

        private readonly Dictionary<string, ElementMouseEventHandler> _mouseHandlersE;
    }
}
