/*
 * Exports a class under the given contract type with no contract name, and allows it at most once
 * per class.
 */
using System;
using System.Composition;

namespace Allaren.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class AllarenDependencyExport : ExportAttribute
    {
        public AllarenDependencyExport(Type type) : base(null, type)
        {

        }
    }
}
