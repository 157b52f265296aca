namespace Obsalin
{
    /// <summary>A collected lead; nothing reads its members yet.</summary>
    public class Lead
    {
    }

    /// <summary>A target that a collection run visits; nothing reads its members yet.</summary>
    public class LeadTarget
    {
    }

    /// <summary>One entry of a collection run's log; nothing reads its members yet.</summary>
    public class Log
    {
    }
}
