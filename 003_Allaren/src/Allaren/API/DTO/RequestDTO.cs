namespace Allaren.API.DTO
{
	/// <summary>
	/// Koperta żądania: model wysyłany jako {"Model": ...}.
	/// </summary>
	public class RequestDTO<T>
	{
		public T Model { get; set; }

		public RequestDTO(T model)
		{
			Model = model;
		}
	}
}
