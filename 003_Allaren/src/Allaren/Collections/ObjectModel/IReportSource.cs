/*
 * Declares a report source whose Search returns another report source, so searches can be chained.
 */
using Allaren.Collections.ObjectModel;
using Allaren.UI.Abstractions;
using Allaren.Utilities;

namespace Allaren.Collections.ObjectModel
{
	public interface IReportSource
	{
		IReportSource Search(string query);

	}
}
