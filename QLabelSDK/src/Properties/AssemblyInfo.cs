using System.Runtime.CompilerServices;

// The test assembly reaches the SDK's internal printing members (PrintMyToString, the encoders' constructors).
[assembly: InternalsVisibleTo("Tests")]
