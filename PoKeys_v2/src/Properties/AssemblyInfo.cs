using System.Runtime.CompilerServices;

// The tests reach Program, the user settings and the update check, which are internal.
[assembly: InternalsVisibleTo("PoKeys_v2.Tests")]
