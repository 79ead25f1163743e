namespace Allaren.API.Controllers.Secure.Base
{
	/// <summary>
	/// Koperta żądania: model wysyłany jako {"Model": ...}.
	/// </summary>
	public class RequestData<T>
	{
		public T Model { get; set; }

		public RequestData(T model)
		{
			Model = model;
		}
	}

	/// <summary>
	/// Koperta żądania z typem danych: {"typDanych": ..., "Model": ...}.
	/// </summary>
	public class RequestData<T1, T2>
	{
		public T1 typDanych { get; set; }
		public T2 Model { get; set; }

		public RequestData(T1 typDanych, T2 model)
		{
			this.typDanych = typDanych;
			Model = model;
		}
	}

	/// <summary>
	/// Koperta żądania z nazwą pola pisaną małą literą: {"model": ...}.
	/// </summary>
	public class LowerCaseRequestData<T>
	{
		public T model { get; set; }

		public LowerCaseRequestData(T model)
		{
			this.model = model;
		}
	}
}
