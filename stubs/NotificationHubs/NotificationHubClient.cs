// Stand-in for Microsoft.Azure.NotificationHubs (the push service can't be had): the client checks what it is
// given, records every send in memory (SentNotifications, for tests) and answers with the outcome computed from it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Azure.NotificationHubs.Messaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Azure.NotificationHubs
{
    public enum NotificationOutcomeState { Unknown, Enqueued, Completed, Abandoned }

    public class NotificationOutcome
    {
        public NotificationOutcomeState State { get; internal set; }
        public string TrackingId { get; internal set; }
    }

    /// <summary>One send as the stand-in received it.</summary>
    public class SentNotification
    {
        public string HubPath { get; internal set; }
        public string Platform { get; internal set; }
        public string Payload { get; internal set; }
        public bool TestSend { get; internal set; }
        public NotificationOutcome Outcome { get; internal set; }
    }

    public class NotificationHubClient
    {
        private static readonly List<SentNotification> inviate = new List<SentNotification>();
        private readonly string hubPath;
        private readonly bool testSend, connessioneValida;

        private NotificationHubClient(string connectionString, string notificationHubPath, bool enableTestSend)
        {
            hubPath = notificationHubPath;
            testSend = enableTestSend;
            // "Endpoint=sb://<namespace>/;SharedAccessKeyName=<name>;SharedAccessKey=<key>"
            var parti = (connectionString ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim(), StringComparer.OrdinalIgnoreCase);
            Uri endpoint;
            connessioneValida = parti.ContainsKey("Endpoint") && Uri.TryCreate(parti["Endpoint"], UriKind.Absolute, out endpoint) && endpoint.Scheme == "sb"
                && !string.IsNullOrEmpty(parti.ContainsKey("SharedAccessKeyName") ? parti["SharedAccessKeyName"] : null)
                && !string.IsNullOrEmpty(parti.ContainsKey("SharedAccessKey") ? parti["SharedAccessKey"] : null);
        }

        /// <summary>Every send so far, oldest first.</summary>
        public static IList<SentNotification> SentNotifications
        {
            get { lock (inviate) return inviate.ToList(); }
        }

        public static NotificationHubClient CreateClientFromConnectionString(string connectionString, string notificationHubPath, bool enableTestSend)
        {
            // Nothing is checked when the client is created: a bad connection string only makes
            // each send Abandoned, and an empty hub path throws at the first send, where the
            // library throws from this method for either.
            return new NotificationHubClient(connectionString, notificationHubPath, enableTestSend);
        }

        /// <summary>APNs payload: a JSON object with an "aps" object.</summary>
        public Task<NotificationOutcome> SendAppleNativeNotificationAsync(string jsonPayload)
        {
            // The task is already complete and nothing leaves the process, where the library posts
            // the payload to the hub over HTTPS.
            return Task.FromResult(Invia("apple", jsonPayload, o => o["aps"] is JObject));
        }

        /// <summary>GCM/FCM payload: a JSON object with a "notification" or "data" object.</summary>
        public Task<NotificationOutcome> SendGcmNativeNotificationAsync(string jsonPayload)
        {
            return Task.FromResult(Invia("gcm", jsonPayload, o => o["notification"] is JObject || o["data"] is JObject));
        }

        private NotificationOutcome Invia(string piattaforma, string payload, Func<JObject, bool> formaGiusta)
        {
            if (string.IsNullOrWhiteSpace(hubPath)) throw new MessagingException("Notification hub path is empty: no hub to send to.");
            JObject o = null;
            try { o = JObject.Parse(payload ?? ""); } catch (JsonReaderException) { }
            var esito = new NotificationOutcome
            {
                TrackingId = Guid.NewGuid().ToString(),
                State = !connessioneValida || o == null || !formaGiusta(o) ? NotificationOutcomeState.Abandoned
                    : testSend ? NotificationOutcomeState.Completed : NotificationOutcomeState.Enqueued
            };
            lock (inviate) inviate.Add(new SentNotification { HubPath = hubPath, Platform = piattaforma, Payload = payload, TestSend = testSend, Outcome = esito });
            return esito;
        }
    }
}

namespace Microsoft.Azure.NotificationHubs.Messaging
{
    public class MessagingException : Exception
    {
        public MessagingException(string message) : base(message) { }
    }
}
