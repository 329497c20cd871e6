// Stand-in for the Unity 4 engine (UnityEngine): what a coroutine may yield besides null, Coroutine and WWW
// (the coroutine runner reads these).
namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
