/*
 * Picks a dynamic trigger's destination by passing a copy of its arguments to a selector, then
 * records the chosen state and a description on the behaviour.
 */
using System.Runtime.CompilerServices;

namespace Stateless;

public partial class StateMachine<TState, TTrigger>
{
    internal partial class DynamicTriggerBehaviour : TriggerBehaviour
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDestinationState(TState source, object[] args, out TState destination)
        {
            Destination = (TState)_dynamicDestinationSelector([.. args]).Result;
            // With no description generator, the description is set to "unknown".
            FormattedDescription = _descriptionGenerator is null ? "unknown" : _descriptionGenerator([.. args]);
            destination = Destination;
        }
    }
}
