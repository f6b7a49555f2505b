// SKELETON: compile-level placeholders, replaced by the real classes.
namespace NORRORIO.API
{
    public class LocalFile { }
}
namespace NORRORIO
{
    public class AutoUpdater { public void Update() { } }
}
