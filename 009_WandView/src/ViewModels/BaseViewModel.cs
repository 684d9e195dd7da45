/*
 * Provides view-model plumbing: property-change notification, delegate-backed commands and a
 * record pairing a message with a level. Property setters call SetField, which stores the value
 * and raises PropertyChanged with the caller's property name, so a binding refreshes only on a
 * real change. RelayCommand forwards CanExecute and Execute to the delegates it was given. Its
 * CanExecuteChanged fires only when the owner calls RaiseCanExecuteChanged; nothing re-queries it
 * automatically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WandView.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the field and notifies, only when the value changes; returns whether it did.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            NotifyPropertyChanged(propertyName);
            return true;
        }
    }

    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// With no predicate given, the command is always enabled.
        /// </summary>
        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter);

        public void Execute(object parameter) => execute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class AsyncRelayCommand : RelayCommand
    {
        /// <summary>
        /// The task-returning delegate is wrapped in an async lambda, so Execute returns at the
        /// first await and does not wait for the task to finish.
        /// </summary>
        public AsyncRelayCommand(Func<object, Task> execute, Func<object, bool> canExecute = null) : base(async p => await execute(p), canExecute) { }
    }

    public enum LogLevel { Success, Error }

    public class LogEntry
    {
        public LogEntry(string messaggio, LogLevel livello)
        {
            Messaggio = messaggio;
            Livello = livello;
        }

        public string Messaggio { get; }
        public LogLevel Livello { get; }
    }

    public class PraticheIRepairWindowViewModel : BaseViewModel
    {
        private int _checkedCount;
        /// <summary>
        /// CallerMemberName makes SetField raise PropertyChanged with "checkedCount", the exact
        /// name bindings use.
        /// </summary>
        public int checkedCount { get => _checkedCount; set => SetField(ref _checkedCount, value); }
    }
}
