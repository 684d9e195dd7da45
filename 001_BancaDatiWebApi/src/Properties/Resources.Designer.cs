namespace BancaDatiWebApi.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		internal Resources() {
		}
		
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::System.Resources.ResourceManager("BancaDatiWebApi.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}
		
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Il servizio remoto non ha risposto correttamente.
		/// </summary>
		internal static string GENERIC_REMOTE_SERVICE_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_REMOTE_SERVICE_FAILURE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Non è stato possibile ottenere le versioni del veicolo associate alla targa.
		/// </summary>
		internal static string GENERIC_VERSIONI_TARGA_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_VERSIONI_TARGA_FAILURE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Non è stato possibile ottenere i pacchetti associati al gestionale.
		/// </summary>
		internal static string GENERIC_CLIENT_PACKAGES_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_CLIENT_PACKAGES_FAILURE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Non è stato possibile ottenere la lista dei pacchetti disponibili.
		/// </summary>
		internal static string GENERIC_PACKAGE_LISTS_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_PACKAGE_LISTS_FAILURE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Non è stato possibile aggiornare le ricerche per targa effettuate.
		/// </summary>
		internal static string GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_PLATE_SEARCHCALLS_UPDATE_FAILURE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Cerca una stringa localizzata simile a Non è stato possibile inviare la richiesta di acquisto del pacchetto.
		/// </summary>
		internal static string GENERIC_PURCHASE_REQUEST_FAILURE {
			get {
				return ResourceManager.GetString("GENERIC_PURCHASE_REQUEST_FAILURE", resourceCulture);
			}
		}
	}
}
