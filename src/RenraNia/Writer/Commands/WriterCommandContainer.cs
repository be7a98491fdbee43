/*
 * Finds writer commands by name or by a pressed key, searching two places: the commands held by
 * this container and the commands of each module in the module list. Name lookups compare
 * case-insensitively. GetCommand weighs Priority across both sources, while GetCommandByName and
 * the hot-key search take the first hit, with container commands ahead of module ones. The hot-key
 * search runs each candidate's Execute in query mode with one shared event-argument object, and
 * the command itself claims the key. GetAllCommands merges both sources into one name-sorted
 * collection.
 */
namespace RenraNia.Writer.Commands
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(false)]
    public class WriterCommandContainer
    {
        /// <summary>
        /// Returns the matching command with the lowest Priority value, and on equal values the one
        /// found first stays. Container commands are scanned first. The module list's own
        /// case-insensitive lookup then wins only with a strictly lower value. Example: container
        /// 'Copy' at 5 and module 'copy' at 2 yields the module's, while 5 and 5 keeps the
        /// container's. A null or empty name returns null.
        /// </summary>
        public WriterCommand GetCommand(string commandName)
        {
            if (string.IsNullOrEmpty(commandName))
            {
                return null;
            }
            WriterCommand command = null;
            foreach (WriterCommand item in this.GetContainerCommands())
            {
                if (string.Compare(item.Name, commandName, true) == 0)
                {
                    if ((command == null) || (command.Priority > item.Priority))
                    {
                        command = item;
                    }
                }
            }
            WriterCommand commandIgnorecase = this.GetModuleList().GetCommandIgnorecase(commandName);
            if (commandIgnorecase != null && ((command == null) || (command.Priority > commandIgnorecase.Priority)))
            {
                command = commandIgnorecase;
            }
            return command;
        }

        /// <summary>
        /// Unlike GetCommand, ignores Priority and returns the first case-insensitive match,
        /// container commands before module commands in module order. Returns null when nothing
        /// matches or the name is null or empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterCommand GetCommandByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            foreach (WriterCommand command in this.GetContainerCommands())
            {
                if (string.Compare(command.Name, name, true) == 0)
                {
                    return command;
                }
            }
            foreach (WriterCommandModule module in this.GetModuleList())
            {
                foreach (WriterCommand moduleCommand in module.GetCommands())
                {
                    if (string.Compare(moduleCommand.Name, name, true) == 0)
                    {
                        return moduleCommand;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This method and Modules both read WriterActionModuleList.Default rather than anything
        /// stored on this instance.
        /// </summary>
        internal WriterActionModuleList GetModuleList()
        {
            return WriterActionModuleList.Default;
        }

        /// <summary>
        /// Commands owned by this container. GetContainerCommands hands out this same object, so
        /// changes made through it change what every lookup sees.
        /// </summary>
        private readonly zzz.z0ZzZzstj _commands = new zzz.z0ZzZzstj();

        public WriterActionModuleList Modules
        {
            get
            {
                return WriterActionModuleList.Default;
            }
        }

        /// <summary>
        /// Orders commands by Name ignoring case, for GetAllCommands.
        /// </summary>
        private class CommandNameComparer : IComparer<WriterCommand>
        {
            int IComparer<WriterCommand>.Compare(WriterCommand x, WriterCommand y)
            {
                return string.Compare(x.Name, y.Name, true);
            }
        }

        /// <summary>
        /// Returns the first command that claims the key, or null. One args object in QueryActive
        /// mode carries the key state and is reused for every candidate, so Parameter and Actived
        /// are reset before each Execute. Commands with EnableHotKey off are skipped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterCommand GetCommandByHotKey(Controls.WriterControl control, Dom.XTextDocument document, KeyEventArgs keyArgs)
        {
            WriterCommandEventArgs args = new WriterCommandEventArgs(control, document, WriterCommandEventMode.QueryActive, null);
            args.AltKey = keyArgs.Alt;
            args.ShiftKey = keyArgs.Shift;
            args.CtlKey = keyArgs.Control;
            args.KeyCode = keyArgs.KeyCode;
            zzz.z0ZzZzstj list = this.GetContainerCommands();
            foreach (WriterCommand command in list)
            {
                if (!command.EnableHotKey)
                {
                    continue;
                }
                args.Parameter = null;
                bool hasShortcut = command.ShortcutKey != Keys.None;
                if (hasShortcut)
                {
                    zzz.z0ZzZzorj shortcut = new zzz.z0ZzZzorj(command.ShortcutKey);
                    // The shortcut is split into Alt, Shift, Control and key-code parts, and all
                    // four must equal the pressed state, so a press with an extra modifier does
                    // not match.
                    bool matched = (((shortcut.z0kdk() == keyArgs.Alt) && (shortcut.z0jdk() == keyArgs.Shift)) && (shortcut.z0hdk() == keyArgs.Control)) && (shortcut.z0ldk() == keyArgs.KeyCode);
                    if (matched)
                    {
                        args.z0zfk(true);
                        args.Actived = true;
                        // Actived is preset to true, and the command keeps the match only if both
                        // Actived and Enabled are still true after Execute.
                        command.Execute(args);
                        bool activeMatch = args.Actived && args.Enabled;
                        if (activeMatch)
                        {
                            return command;
                        }
                    }
                }
                // Reached with no shortcut, no match, or a match the command declined. The command
                // is queried again with Actived false and may claim the key itself by setting both
                // flags.
                args.Actived = false;
                command.Execute(args);
                bool activeQuery = args.Enabled && args.Actived;
                if (activeQuery)
                {
                    return command;
                }
            }
            bool skipSpecialCommand = control.IsInsideHostContainer();
            zzz.z0ZzZzstj moduleCommands = null;

            int index = 0;
            WriterCommand moduleCommand = null;
            foreach (WriterCommandModule module in this.GetModuleList())
            {
                moduleCommands = module.GetCommands();
                index = 0;
                // A manual index is used because the module's list can shrink during the scan.
                while (index < moduleCommands.Count)
                {
                    moduleCommand = moduleCommands[index];
                    if (!moduleCommand.EnableHotKey)
                    {
                        index++;
                        continue;
                    }
                    args.Parameter = null;
                    if (moduleCommand.ShortcutKey != Keys.None)
                    {
                        zzz.z0ZzZzorj shortcut2 = new zzz.z0ZzZzorj(moduleCommand.ShortcutKey);
                        if ((shortcut2.z0kdk() == keyArgs.Alt) && (shortcut2.z0jdk() == keyArgs.Shift)
                            && (shortcut2.z0hdk() == keyArgs.Control) && (shortcut2.z0ldk() == keyArgs.KeyCode))
                        {
                            args.z0zfk(true);
                            args.Actived = true;
                            moduleCommand.Execute(args);
                            if (args.Enabled && args.Actived)
                            {
                                return moduleCommand;
                            }
                        }
                    }
                    args.Actived = false;
                    args.z0zfk(true);
                    // When the control's flag is set, the command with this name is removed from
                    // the list the module returned rather than queried. The index then stays, as
                    // the next command has moved into its place.
                    if (skipSpecialCommand && moduleCommand.Name == zzz.z0ZzZzrlf.z0odk)
                    {
                        moduleCommands.RemoveAt(index);
                        continue;
                    }
                    else
                    {
                        moduleCommand.Execute(args);
                        bool found = args.Enabled && args.Actived;
                        if (found)
                        {
                            return moduleCommand;
                        }
                    }
                    index++;
                }
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public zzz.z0ZzZzstj GetAllCommands()
        {
            // A new collection is built on each call: module commands first, then container
            // commands, then sorted by name ignoring case. Commands that share a name are all
            // kept.
            zzz.z0ZzZzstj result = new zzz.z0ZzZzstj();
            if (this.GetModuleList() != null)
            {
                foreach (WriterCommandModule module in this.GetModuleList())
                {
                    foreach (WriterCommand moduleCommand in module.GetCommands())
                    {
                        result.z0zfk(moduleCommand);
                    }
                }
            }
            if (this._commands != null && this._commands.Count > 0)
            {
                foreach (WriterCommand command in this._commands)
                {
                    result.z0zfk(command);
                }
            }
            result.Sort(new CommandNameComparer());
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public zzz.z0ZzZzstj GetContainerCommands()
        {
            return this._commands;
        }

        /// <summary>
        /// Registers the module in the list returned by GetModuleList rather than on this instance.
        /// A null module throws ArgumentNullException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AddModule(WriterCommandModule module)
        {
            if (module == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzzxg.z0dsk);
            }
            this.GetModuleList().AddModule(module);
        }
    }
}
