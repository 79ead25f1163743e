/*
 * Lists the four status values used to classify API exceptions.
 */
using Allaren.API.Client.Infrastructure;

namespace Allaren.Data.Integration
{
	public enum AllarenApiExceptionStatus
	{
		HostProblem,
		Timeout,
		Internal,
		NoConnection
	}
}
