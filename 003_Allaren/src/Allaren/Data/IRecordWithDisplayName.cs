/*
 * Declares a record exposing an untyped identifier and a display name.
 */
namespace Allaren.Data
{
	public interface IRecordWithDisplayName
	{
		object Id { get; }
		string DisplayName { get; }
	}
}
