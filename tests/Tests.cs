/*
 * Tests the dynamic behaviour's destination and description, and the synchronous action.
 */
using System.Threading.Tasks;
using Xunit;
using Machine = Stateless.StateMachine<int, char>;

public class Tests
{
    [Fact]
    public void DynamicBehaviourRecordsSelectedDestinationAndDescription()
    {
        var args = new object[] { 2 };
        // The selector checks it gets an array other than args and writes 5 into it, yet the
        // expected description "to 2" and args[0] staying 2 show neither the caller's array nor
        // the generator sees that write.
        var behaviour = new Machine.DynamicTriggerBehaviour(a => { Assert.NotSame(args, a); a[0] = 5; return Task.FromResult<object>(7); }, a => "to " + a[0]);
        behaviour.GetDestinationState(1, args, out var destination);
        // The selected 7 must reach both the out value and Destination.
        Assert.Equal((7, 7, "to 2", 2), (destination, behaviour.Destination, behaviour.FormattedDescription, args[0]));
    }

    [Fact]
    public void DynamicBehaviourWithoutGeneratorIsUnknown()
    {
        // With no description generator given, the expected description is "unknown".
        var behaviour = new Machine.DynamicTriggerBehaviour(a => Task.FromResult<object>(3));
        behaviour.GetDestinationState(1, [], out _);
        Assert.Equal("unknown", behaviour.FormattedDescription);
    }

    [Fact]
    public void SyncRunsTheActionItWasCreatedWith()
    {
        object[] seen = null;
        var transition = new Machine.Transition();
        // The action records the transition followed by every argument, so seen shows exactly what
        // InternalAction passed on.
        new Machine.InternalTriggerBehaviour.Sync((t, a) => seen = [t, .. a]).InternalAction(transition, [4]);
        Assert.Equal([transition, 4], seen);
    }
}
