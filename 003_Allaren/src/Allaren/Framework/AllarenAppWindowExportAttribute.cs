/*
 * Exports a class as an IAppWindowDefinition with no contract name; a class may carry the
 * attribute more than once.
 */
using System;
using System.Composition;
using TBS.App.Windows;

namespace Allaren.Framework
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class AllarenAppWindowExportAttribute : ExportAttribute
	{
		public AllarenAppWindowExportAttribute() : base(typeof(IAppWindowDefinition)) { }
	}
}
