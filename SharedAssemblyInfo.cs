// The version of every program and library: ProductSettings.ProductVersion, kept in step with it by hand.
[assembly: System.Reflection.AssemblyVersion("5.1")]
