using System.Runtime.CompilerServices;

// its classes are internal: the tests reach them as its own code does
[assembly: InternalsVisibleTo("Enterprise.Tests")]
