/*
 * Sends JSON requests to one base URL and unwraps the server's result envelope. Send and Send<T>
 * serialize the data with the Serializer settings, merge the access token and request id into the
 * body when a token is given, and pass the body to SendCore, which posts through the platform HTTP
 * layer. The response is read into a ResultModel; on 200 OK its Wynik is returned, and any other
 * status becomes an ApiException carrying the status code and the server's message. Service also
 * owns the one PublicContext and creates the secure and user contexts that call back into it.
 */
using System.Net;
using System;
using System.IO;
using System.Threading;

using Allaren.API.DTO.Autoryzacja;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace Allaren.API
{
    public class Service
    {
        /// <summary>
        /// Each address is appended to this by plain string concatenation, so the separator between
        /// them has to come from one of the two strings.
        /// </summary>
        private readonly string m_url;

        public PublicContext PublicContext
        {
            get;
            private set;
        }

        public Service(string url)
        {
            m_url = url;
            // Created once per Service, so every SecureContext built from this Service logs in
            // through the same PublicContext.
            PublicContext = new PublicContext(this);
        }

        public SecureContext CreateSecureContext(SecureCredentials credentials)
        {
            return new SecureContext(this, credentials);
        }

        public AllarenUserContext CreateAllarenContext(AllarenCredentials credentials)
        {
            // Builds a new SecureContext from the user's credentials, so the user context holds
            // its own token.
            return new AllarenUserContext(this, CreateSecureContext(credentials), credentials.AllarenUserLogin, credentials.AllarenUserPassword);
        }

        /// <summary>
        /// A token counts as valid only when its Token string is set and its expiry, shifted by a
        /// fixed tick offset, is later than the local clock. A null token is invalid.
        /// </summary>
        public bool IsTokenValid(TokenDostepuDTO token)
        {
            return token?.Token != null ? (new DateTime(token.DataCzasWaznosci.Ticks + 4 * 60 * 1000) > DateTime.Now) : false;
        }

        /// <summary>
        /// A null responseType reads the envelope with an untyped Wynik; otherwise
        /// ResultModel&lt;responseType&gt; makes Wynik deserialize as that type. HttpPost calls the
        /// mapper with the response status and the body stream.
        /// </summary>
        public object SendCore(string address, string json, Type responseType, CancellationToken? token)
        {

            Func<HttpStatusCode, Stream, object> responseMapper = (status, stream) =>
            {
                var t = responseType != null 
                    ? typeof(ResultModel<>).MakeGenericType(responseType)
                    : typeof(ResultModel);
                
                var response = (IResultModel)Serializer.FromStream(stream, t);

                if (status == System.Net.HttpStatusCode.OK)
                {
                    return response.Wynik;
                }
                else
                {
                    // Bodies with a status other than OK are still parsed as an envelope, so the
                    // server's ResponseStatus.Message becomes the exception text.
                    throw new ApiException(status, response.ResponseStatus.Message);
                }
            };

            return AllarenAppPlatformCore.Current.HttpPost(m_url + address, json, responseMapper, token);

        }

		public void Send(string address, object data, string requestId, TokenDostepuDTO token, CancellationToken? cancellationToken)
		{
			// Null data is sent as an empty JSON object.
			var json = Serializer.ToString(data ?? new object());

			if (token != null)
			{
				// JObject.Parse requires a JSON object, so when a token is given the data must
				// serialize to an object, not an array or a scalar. Any existing Token or
				// RequestId property is overwritten.
				var j = JObject.Parse(json);
				j["Token"] = token.Token;
				j["RequestId"] = requestId;

				json = j.ToString();
			}
			SendCore(address, json, null, cancellationToken);
		}



		public T Send<T>(string address, object data, string requestId, TokenDostepuDTO token, CancellationToken? cancellationToken)
		{
			var json = Serializer.ToString(data ?? new object());

			if (token != null)
			{
				var j = JObject.Parse(json);
				j["Token"] = token.Token;
				j["RequestId"] = requestId;

				json = j.ToString();
			}
			// Passing typeof(T) makes SendCore read Wynik as T, so the returned object matches
			// this cast.
			return (T)SendCore(address, json, typeof(T), cancellationToken);
		}



		/// <summary>
		/// Wyjątek błędu generowanego przez serwer allaren
		/// </summary>
		public class ApiException : Exception
        {
            /// <summary>
            /// SecureContext reads this to decide whether to log in again and retry, which it does
            /// only on Forbidden.
            /// </summary>
            public HttpStatusCode StatusCode { get; private set; }

            public ApiException(HttpStatusCode statusCode, string apiMessage) : base(apiMessage)
            {
                StatusCode = statusCode;
            }
        }

        private class ResultModel : IResultModel
        {
            public object Wynik { get ; set ; }
            public ResponseStatus ResponseStatus { get; set; }
        }

        private class ResultModel<T> : IResultModel
        {
            /// <summary>
            /// The explicit implementation lets the response mapper read the typed Wynik as object
            /// without knowing T.
            /// </summary>
            object IResultModel.Wynik { get => Wynik; set => Wynik = (T)value; }
            public T Wynik { get; set; }
            public ResponseStatus ResponseStatus { get; set; }
        }

        private class ResponseStatus
        {
            public string ErrorCode { get; set; }
            public string Message { get; set; }
        }

        private interface IResultModel
        {
            object Wynik { get; set; }
            ResponseStatus ResponseStatus { get; set; }
        }

        /// <summary>
        /// Serializator bazujący na Newtonsoft.Json
        /// </summary>
        public static class Serializer
        {
            public static string ToString(object model)
            {
                return ToString(model, false);
            }

            /// <summary>
            /// Writes with the invariant culture into a buffer that starts at 512 characters;
            /// indentedFormat changes only the whitespace.
            /// </summary>
            public static string ToString(object model, bool indentedFormat)
            {
                var sb = new StringBuilder(512);

                using (TextWriter tw = new StringWriter(sb, CultureInfo.InvariantCulture))
                using (JsonTextWriter jw = new JsonTextWriter(tw))
                {
                    jw.Formatting = indentedFormat ? Formatting.Indented : Formatting.None;
                    GetSerializer().Serialize(jw, model);
                }

                return sb.ToString();
            }

            public static string ToString<T>(T model)
            {
                return ToString((object)model, false);
            }

            public static string ToString<T>(T model, bool indentedFormat)
            {
                return ToString((object)model, indentedFormat);
            }

            public static object FromString(string content, Type type)
            {
                using (var textReader = new StringReader(content))
                using (var reader = new JsonTextReader(textReader))
                {
                    return GetSerializer().Deserialize(reader, type);
                }
            }

            public static T FromString<T>(string content)
            {
                return (T)FromString(content, typeof(T));
            }

            public static object FromStream(Stream stream, Type type)
            {
                // Disposing the StreamReader also disposes the response stream that was passed in.
                using (var strem = new StreamReader(stream))
                using (var reader = new JsonTextReader(strem))
                {
                    return GetSerializer().Deserialize(reader, type);
                }
            }

            public static T FromStream<T>(Stream stream)
            {
                return (T)FromStream(stream, typeof(T));
            }

            /// <summary>
            /// Builds a new serializer on every call. Null properties are left out of the output,
            /// and TypeNameHandling.Auto writes a $type only where a value's runtime type differs
            /// from its declared type; names read back are resolved through
            /// CustomSerializationBinder.
            /// </summary>
            private static JsonSerializer GetSerializer()
            {
                return new JsonSerializer
                {
                    SerializationBinder = new CustomSerializationBinder(),
                    NullValueHandling = NullValueHandling.Ignore,
                    TypeNameHandling = TypeNameHandling.Auto,
                    TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
                    ReferenceLoopHandling = ReferenceLoopHandling.Error,
                    PreserveReferencesHandling = PreserveReferencesHandling.None,
                };
            }

            /// <summary>
            /// Binder, który zwraca null zamiast zgłaszać wyjątek, gdy typu o podanej nazwie nie da się odnaleźć w tej bibliotece.
            /// </summary>
            private class CustomSerializationBinder : DefaultSerializationBinder
            {
                private static readonly Assembly s_ownAssembly = typeof(Service).Assembly;

                /// <summary>
                /// Returns null for a missing assembly name, an assembly whose simple name differs
                /// from this library's, a type the default binder cannot load, or any exception
                /// raised while checking.
                /// </summary>
                public override Type BindToType(string assemblyName, string typeName)
                {
                    try
                    {
                        if (assemblyName == null
                            || !string.Equals(new AssemblyName(assemblyName).Name, s_ownAssembly.GetName().Name, StringComparison.Ordinal))
                        {
                            return null;
                        }

                        var type = base.BindToType(assemblyName, typeName);
                        return type != null && IsOwnType(type) ? type : null;
                    }
                    catch
                    {
                        return null;
                    }
                }

                /// <summary>
                /// Arrays are checked by element type, and a generic type needs all of its
                /// arguments from this assembly as well. For example, Foo[] of a local Foo passes,
                /// while List&lt;Foo&gt; fails because List&lt;&gt; itself is defined elsewhere.
                /// </summary>
                private static bool IsOwnType(Type type)
                {
                    if (type.IsArray)
                    {
                        return IsOwnType(type.GetElementType());
                    }
                    return type.Assembly == s_ownAssembly
                        && (!type.IsGenericType || type.GetGenericArguments().All(IsOwnType));
                }
            }
        }
    }
}
