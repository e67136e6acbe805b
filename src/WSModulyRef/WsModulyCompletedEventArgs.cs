/*
 * Holds the results that the module web service's asynchronous calls pass to their completion
 * handlers. Every completed-event type inherits the base class's single Result, which is the first
 * element of the results array. Reading Result first checks for an error or a cancellation.
 */
namespace SelroTro.ProfiBiznes.WSModulyRef
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Wynik asynchronicznego wywołania usługi modułów.
    /// </summary>
    public class PobierzListeModulowCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The array is kept as it was passed in, and only its first element is ever read.
        /// </summary>
        private readonly object[] results;

        internal PobierzListeModulowCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                // RaiseExceptionIfNecessary throws when the call was cancelled or ended with an
                // error, so Result is only returned from a successful call.
                RaiseExceptionIfNecessary();
                // The value is untyped, and the caller must cast it to the type the operation
                // returns.
                return results[0];
            }
        }
    }

    /// <inheritdoc cref="PobierzListeModulowCompletedEventArgs"/>
    public class PobierzListeSkaldnikowSysCompletedEventArgs : PobierzListeModulowCompletedEventArgs
    {
        /// <summary>
        /// Adds nothing to the base class, and gives this operation its own event-args type.
        /// </summary>
        internal PobierzListeSkaldnikowSysCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <inheritdoc cref="PobierzListeModulowCompletedEventArgs"/>
    public class PobierzListeRaportowCompletedEventArgs : PobierzListeModulowCompletedEventArgs
    {
        internal PobierzListeRaportowCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <inheritdoc cref="PobierzListeModulowCompletedEventArgs"/>
    public class PobierzPlikCompletedEventArgs : PobierzListeModulowCompletedEventArgs
    {
        internal PobierzPlikCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <inheritdoc cref="PobierzListeModulowCompletedEventArgs"/>
    public class TestPathOfertaCompletedEventArgs : PobierzListeModulowCompletedEventArgs
    {
        internal TestPathOfertaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
