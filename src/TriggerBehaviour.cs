/*
 * Declares the behaviour base, the transition, and the dynamic behaviour's inputs and results.
 */
using System;
using System.Threading.Tasks;

namespace Stateless;

public partial class StateMachine<TState, TTrigger>
{
    internal abstract class TriggerBehaviour;

    public class Transition;

    internal partial class DynamicTriggerBehaviour(Func<object[], Task<object>> _dynamicDestinationSelector, Func<object[], string> _descriptionGenerator = null)
    {
        public TState Destination { get; private set; }

        public string FormattedDescription { get; private set; }
    }
}
