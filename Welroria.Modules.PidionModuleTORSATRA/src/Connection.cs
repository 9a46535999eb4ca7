/*
 * Keeps one device handle in a static field that the tax module and the bank menu dialog both use.
 * OpenConnection disconnects and drops any handle that is already coupled, builds a new one, sets
 * its options, connects, and waits until the coupling check reports true. IsOpen only reports true
 * when a handle exists and that check passes.
 */
using Welroria.Domain.Model;
using MelroBex;
using System;

namespace Welroria.Modules.PidionModuleTORSATRA
{
    public class Connection
    {
        #region Public Static Properties

        /// <summary>
        /// This is null until OpenConnection first runs, and it is reset to null there whenever a
        /// coupled handle is disconnected.
        /// </summary>
        public static PelvoRia dll;
        /// <summary>
        /// TaxModule.ApplyPOS writes the ticket it is about to send into this field.
        /// </summary>
        internal static Ticket SelectedTicket = null;

        #endregion Public Static Properties

        #region Public Static Methods

        public static string GetUniqueReceiptNumber()
        {
            return "";
        }

        public static bool IsOpen()
        {
            // The null check comes first, so before any OpenConnection call this returns false
            // rather than throwing.
            return dll != null && dll.checkConnectGMP3Coupling();
        }

        public static string OpenConnection()
        {
            try
            {
                if (dll == null)
                {
                    dll = new PelvoRia();
                }
                
                // A handle that is already coupled is disconnected and discarded, so every call
                // reconnects from a new instance.
                if (dll.checkConnectGMP3Coupling())
                {
                    dll.disConnect();
                    dll = null;
                }
                if (dll == null || !dll.checkConnectGMP3Coupling())
                {
                    if (dll == null)
                    {
                        dll = new PelvoRia();
                    }
                        
                    dll.setgmp(true);
                    dll.setgmp_force(true);
                    dll.connect();
                    // This spins on the calling thread until the coupling check reports true, so
                    // the method returns only once the device is coupled.
                    while (!dll.checkConnectGMP3Coupling())
                    {
                    }
                }
            }

            catch (Exception ex)
            {
                // An exception is reported as its message; a null return means the connection
                // opened.
                return ex.Message;
            }

            return null;
        }

        #endregion Public Static Methods
    }
}
