/*
 * Exposes one version string as a const, so referencing assemblies compile its value in.
 */
using System;

namespace Allaren.Data.Integration
{ 
   public class AllarenVersionManager
    {
        public const string Version = "2017.1";

    }
}
