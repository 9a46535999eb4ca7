/*
 * Declares callback signatures for received SocketData and for connection status, ping, action id
 * and date reports.
 */
using System;
using Aldavel.Domain.Model;

namespace Welroria.Services
{
    public static class MethotService
    {
        public delegate void SocketDataResponse(SocketData socketData);

        public delegate void WebSocketConnectionControl(bool? connectionStatus, int? ping, int actionId, DateTime? abonelikTarih);
    }
}
