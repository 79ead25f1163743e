namespace Allaren.API.Controllers.Public.Base
{
	/// <summary>
	/// Koperta żądania kontrolerów publicznych, taka sama jak kontrolerów zabezpieczonych.
	/// </summary>
	public class RequestData<T> : Secure.Base.RequestData<T>
	{
		public RequestData(T model) : base(model)
		{
		}
	}
}
