/*
 * Declares a media file with an optional integer id, a name and string content.
 */
namespace Allaren.Entities
{
	public interface IMediaFileEntity
	{
		int? Id { get; }
		string Name { get; }
		string Content { get; }
	}
}
