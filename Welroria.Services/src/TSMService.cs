/*
 * Keeps a single shared WebSocket connection to a cloud service and sends it this terminal's
 * company name and fiscal serials. OpenConnectionAsync replaces the client, connects, starts a
 * receive loop without waiting for it, sends the terminal info, and starts a background monitor
 * the first time it succeeds. The monitor polls the socket state and reconnects through
 * OpenConnectionAsync. Incoming messages, errors and closure all reach subscribers through the
 * shared CallbackSocketData list. All state is static, so every caller in the process shares the
 * one connection.
 */
using Aldavel.Domain.Model;
using Welroria.Domain.Model.Model.Service.TSM;
using Welroria.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Welroria.Services
{
    public class TSMService
    {
        public static string CloudServiceURL = "ws://tsm.example";
        /// <summary>
        /// Every registered callback gets each received message and each "HATA" or
        /// "CONNECTIONCLOSE" notice; the monitor loop can replace the list with an empty one.
        /// </summary>
        public static List<MethotService.SocketDataResponse> CallbackSocketData = new List<MethotService.SocketDataResponse>();//Bağlantı koptuğunda haber vermek için

        private static ClientWebSocket wsClient = null;
        /// <summary>
        /// Marks whether the monitor loop is running; it stops the loop when set to false and makes
        /// sure only one loop is started.
        /// </summary>
        static bool SocketConnectionControlMethod = false;
        /// <summary>
        /// Reports true only when a client exists and its state is Open.
        /// </summary>
        public static bool CloudServiceConnectionStatus()
        {
            if (wsClient == null)
                return false;

            return wsClient.State == WebSocketState.Open;

        }
        /// <summary>
        /// Returns true only when connecting and sending the terminal info both succeed; any
        /// exception is logged, reported to callbacks as "HATA", and gives false.
        /// </summary>
        public static async Task<bool> OpenConnectionAsync(CancellationToken token)
        {
            bool result = false;

            try
            {

            #region TEST
            // Any earlier client is disposed before reconnecting; errors from disposal are
            // ignored.
            if (wsClient != null)
            {
                try
                {
                    wsClient.Dispose();
                }
                catch
                {
                }
                wsClient = null;
                wsClient = new ClientWebSocket();
            }
            #endregion



            if (wsClient == null)
                wsClient = new ClientWebSocket();

            // A newly created ClientWebSocket is never Open, so this branch runs on every call and
            // always makes a fresh connection.
            if (wsClient.State != WebSocketState.Open)
            {

                wsClient.Dispose();
                wsClient = null;
                wsClient = new ClientWebSocket();

                string url = CloudServiceURL.Replace("https", "wss").Replace("http", "ws") + "/ws?key=" + LocalSettings.MachineCode + "&version=" + LocalSettings.AppVersion;
                await wsClient.ConnectAsync(new Uri(url), token).ConfigureAwait(false);

                // Not awaited: the receive loop runs alongside the rest of this method and keeps
                // its own reference to this client.
                ReceiveMessageAsync();
            }

            QTSMTerminal terminal = new QTSMTerminal();
            terminal.FirmaAdi = LocalSettings.EnabledCompany.CompanyName;
            // Empty serials are dropped: a FiscalId of "A1,,B2" sends ["A1", "B2"].
            terminal.Yazarkasa_Seriler = LocalSettings.CashRegisterPOS.FiscalId.Split(',').Where(r => r != null && r.Length > 0).ToList();
            // Blocks until the terminal info is sent. A failure here lands in the catch below, and
            // result stays false, so the monitor loop tries again.
            SendAsync(JsonConvert.SerializeObject(terminal), token).Wait();
            result = true;


            // Starts the monitor only after a successful send and only when no loop is running
            // yet.
            if (!SocketConnectionControlMethod)
            {
                SocketConnectionControlMethod = true;
                Task.Run(() => ConnectionControlWebSocket());
            }
            }
            catch (Exception ex)
            {
                // Makes a running monitor loop stop at its next check, unless that loop itself
                // made this call and sets the flag again.
                SocketConnectionControlMethod = false;

                Welroria.Services.LoggingService.Logger.WriteLog(ex, "WebSocket Exception");
                string mesaj = "Bağlantı hatası. ";
                // Adds an extra hint to the message when the inner error mentions 403.
                if (ex.InnerException != null && ex.InnerException.Message.Contains("403"))
                {
                    mesaj += "Birden fazla uygulama açık olması durumunda bağlantı izni verilmeyebilir.";
                }
                mesaj = mesaj + Environment.NewLine + "DETAY : " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                foreach (var item in CallbackSocketData)
                {
                    item.Invoke(new SocketData { Baslik = "HATA", Mesaj = mesaj });
                }
            }
            return result;
        }
        /// <summary>
        /// Sends the whole message as one UTF-8 text frame on whichever client is current at the
        /// moment of the call.
        /// </summary>
        public static async Task SendAsync(string message, CancellationToken token)
        {
            var bytesToSend = Encoding.UTF8.GetBytes(message);
            await wsClient.SendAsync(new ArraySegment<byte>(bytesToSend), WebSocketMessageType.Text, true, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Checks about once a second. When the socket is Open, it waits about 6 seconds in total
        /// before the next check.
        /// </summary>
        private static async Task ConnectionControlWebSocket()
        {
            SocketConnectionControlMethod = true;
            while (true)
            {
                if (SocketConnectionControlMethod == false)
                    break;
                Thread.Sleep(1000);
                if (wsClient.State != WebSocketState.Open)
                {
                    // With no active company or branch, callbacks get an empty "HATA" and no
                    // reconnect is tried.
                    if (Welroria.Infrastructure.LocalSettings.EnabledCompany == null || AppServices.AktifSube == null)
                    {
                        foreach (var item in CallbackSocketData)
                        {
                            item.Invoke(new SocketData { Baslik = "HATA", Mesaj = "" });
                        }
                        Thread.Sleep(10000);
                        // After the 10-second wait, all subscribers are removed; they must
                        // register again to receive messages.
                        CallbackSocketData = new List<MethotService.SocketDataResponse>();
                    }
                    else
                    {
                        if (!(await OpenConnectionAsync(CancellationToken.None)))
                        {
                            // The failed OpenConnectionAsync call has just set the flag to false;
                            // setting it back keeps this loop from exiting at its next check.
                            SocketConnectionControlMethod = true;
                            Thread.Sleep(4000);
                        }
                    }
                }
                else
                    Thread.Sleep(5000);
            }
        }

        private static async Task ReceiveMessageAsync()
        {
            var webSocket = wsClient; // May have been replaced by another thread
            // A message longer than 1024 bytes arrives over several receives, and each chunk is
            // appended to the memory stream until EndOfMessage.
            var buffer = new ArraySegment<byte>(new byte[1024]);
            while (webSocket.State == WebSocketState.Open)
            {

                using (var ms = new MemoryStream())
                {
                    WebSocketReceiveResult result;
                    do
                    {
                        try
                        {
                            result = await webSocket.ReceiveAsync(buffer, CancellationToken.None);
                        }
                        catch (Exception)
                        {
                            // A failed receive leaves result null, which ends both the chunk loop
                            // and the outer loop and goes on to the close notice.
                            result = null;
                            break;
                        }
                        ms.Write(buffer.Array, buffer.Offset, result.Count);
                    } while (!result.EndOfMessage);
                    if (result == null)
                        break;

                    ms.Seek(0, SeekOrigin.Begin);
                    using (var reader = new StreamReader(ms, Encoding.UTF8))
                    {
                        var messageFromServer = await reader.ReadToEndAsync();
                        try
                        {
                            Console.WriteLine("1");
                            Console.WriteLine(messageFromServer);
                            try
                            {
                                // Every message is expected to be a JSON SocketData.
                                SocketData data = JsonConvert.DeserializeObject<SocketData>(messageFromServer);
                                if (data != null)
                                {
                                    
                                    if (data.Baslik.StartsWith("SIPARISONAY") && data.Mesaj != null)
                                    {
                                        QTSMSatisBilgi tsmSatis = JsonConvert.DeserializeObject<QTSMSatisBilgi>(data.Mesaj.ToString());
                                        if (tsmSatis != null)
                                        {
                                            tsmSatis.SiparisNo.StartsWith("MASA");
                                        }
                                    }
                                    Console.WriteLine("2");

                                    // Callbacks run one after another on the receive task; if one
                                    // throws, the rest are skipped for that message.
                                    foreach (var item in CallbackSocketData)
                                    {

                                        item.Invoke(data);

                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Any parse or callback error drops only the current message; the
                                // loop goes on to the next receive.
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("3" + ex.Message);
                            continue;

                        }
                    }
                }
            }
            // Runs after the captured socket leaves the Open state or a receive on it fails, which
            // tells the callbacks that the connection has closed.
            foreach (var item in CallbackSocketData)
            {
                item.Invoke(new SocketData { Baslik = "CONNECTIONCLOSE" });

            }
        }
    }
}
