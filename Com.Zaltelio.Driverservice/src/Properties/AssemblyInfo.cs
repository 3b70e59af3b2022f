using System.Runtime.CompilerServices;

// MainService is internal, as Android finds and starts it by its registered name; the example
// host and the tests play Android's part and start it directly.
[assembly: InternalsVisibleTo("Zaltelio.Example")]
[assembly: InternalsVisibleTo("Zaltelio.Tests")]
