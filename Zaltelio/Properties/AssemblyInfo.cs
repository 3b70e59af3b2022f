using System.Runtime.CompilerServices;

// The comms library's internal classes (the message builder, the modem connections, the event log
// writer) are tested directly.
[assembly: InternalsVisibleTo("Zaltelio.Tests")]
