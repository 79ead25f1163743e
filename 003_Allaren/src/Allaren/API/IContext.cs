/*
 * Interface with two Send overloads, each taking an address, data, an optional request ID and an
 * optional cancellation token; the generic overload returns T.
 */
using System.Threading;

namespace Allaren.API
{
    public interface IContext
    {
        void Send(string address, object data, string requestID = null, CancellationToken? cancellationToken = null);

        T Send<T>(string address, object data, string requestID = null, CancellationToken? cancellationToken = null);
    }
}
