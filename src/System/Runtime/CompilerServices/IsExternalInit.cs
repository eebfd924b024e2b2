//Support for init-only setters from https://github.com/dotnet/roslyn/issues/45510
using System.ComponentModel;

//the namespace needs to be exactly that.
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler looks this type up by exact name to allow init setters on targets that lack it;
    /// it is hidden from completion.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class IsExternalInit { }
}
