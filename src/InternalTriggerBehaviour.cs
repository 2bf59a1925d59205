/*
 * Defines an abstract trigger behaviour with a nested synchronous subclass whose action, typed
 * over a transition and argument array, throws NotSupportedException whenever it is read.
 */
using System;
using System.Runtime.CompilerServices;

namespace Stateless;

public partial class StateMachine<TState, TTrigger>
{
    internal abstract class InternalTriggerBehaviour : TriggerBehaviour
    {
        public class Sync : InternalTriggerBehaviour
        {
            public Action<Transition, object[]> InternalAction
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { throw new NotSupportedException("Linked away"); }
            }
        }
    }
}
