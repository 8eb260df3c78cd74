using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;

namespace Selrivik.Utility
{
    /// <summary>
    /// Channel of a web-service client that makes each call with no SynchronizationContext. Under Mono a call made on
    /// the UI thread (which has the WinForms context) can hang until its timeout: the HTTP transport posts its
    /// continuations to that context while the call waits for them on the same thread.
    /// </summary>
    internal class CanaleSenzaContesto<T> : RealProxy, IRemotingTypeInfo
    {
        private readonly T canale;

        private CanaleSenzaContesto(T canale) : base(typeof(T)) { this.canale = canale; }

        public static T Avvolgi(T canale) => (T)new CanaleSenzaContesto<T>(canale).GetTransparentProxy();

        public string TypeName { get; set; }

        public bool CanCastTo(System.Type tipo, object o) => tipo.IsInstanceOfType(canale);

        public override IMessage Invoke(IMessage msg)
        {
            var chiamata = (IMethodCallMessage)msg;
            var contesto = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                object[] argomenti = chiamata.Args;
                object risultato = chiamata.MethodBase.Invoke(canale, argomenti);
                return new ReturnMessage(risultato, argomenti, argomenti.Length, chiamata.LogicalCallContext, chiamata);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, chiamata);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contesto);
            }
        }
    }
}
