/*
 * Exports a class as an IAppCommand, either with no contract name or under a name built from a
 * window type by joining its FullName and AssemblyQualifiedName with a comma. AllowMultiple lets
 * one command be exported for several windows.
 */
using System;
using System.Composition;
using TBS.App.Commands;

namespace Allaren.Framework
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class AllarenAppWindowCommandExportAttribute : ExportAttribute
	{
		public AllarenAppWindowCommandExportAttribute() : base(null, typeof(IAppCommand)) { }

		public AllarenAppWindowCommandExportAttribute(Type windowType) : base(GetContractName(windowType), typeof(IAppCommand)) { }

		private static string GetContractName(Type windowType)
		{
			return windowType.FullName + "," + windowType.AssemblyQualifiedName;
		}
	}
}
