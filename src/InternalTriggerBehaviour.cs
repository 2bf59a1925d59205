/*
 * Defines an abstract trigger behaviour with a nested synchronous subclass whose action, typed
 * over a transition and argument array, is the one the behaviour was created with.
 */
using System;
using System.Runtime.CompilerServices;

namespace Stateless;

public partial class StateMachine<TState, TTrigger>
{
    internal abstract class InternalTriggerBehaviour : TriggerBehaviour
    {
        public class Sync(Action<Transition, object[]> internalAction) : InternalTriggerBehaviour
        {
            public Action<Transition, object[]> InternalAction
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return internalAction; }
            }
        }
    }
}
