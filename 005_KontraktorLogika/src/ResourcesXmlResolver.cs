/*
 * Resolves XML entity URIs for a reader. A null base URI is replaced by the assembly's file
 * location. Each requested path is then opened from disk if such a file exists; otherwise it is
 * read as a manifest resource from that assembly.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

namespace Kontraktor.Logika
{
	internal class ResourcesXmlResolver : XmlResolver
	{
		private Type type;
		private Assembly assembly;

		public ResourcesXmlResolver(Type typeInAssemblyWithTargetNamespace)
		{
			type = typeInAssemblyWithTargetNamespace;
			assembly = typeInAssemblyWithTargetNamespace.Assembly;
		}

		public override Uri ResolveUri(Uri baseUri, string relativeUri)
		{
			if (baseUri == null)
				baseUri = new Uri(assembly.Location);
			return base.ResolveUri(baseUri, relativeUri);
		}

		public override ICredentials Credentials
		{
			set { }
		}

		public override object GetEntity(
			Uri absoluteUri,
			string role,
			Type ofObjectToReturn)
		{
			string filnamn = absoluteUri.AbsolutePath;

			Stream stream;
			if (File.Exists(filnamn))
			{
				stream = new System.IO.FileStream(
					filnamn, System.IO.FileMode.Open,
					System.IO.FileAccess.Read, System.IO.FileShare.Read);
			}
			else
			{
				// Only the file name is kept, and the resource is looked up within the namespace
				// of the type passed to the constructor. If no such resource exists, the returned
				// stream is null.
				stream = assembly.GetManifestResourceStream(type, Path.GetFileName(filnamn));
			}

			return stream;
		}
	}
}
