/// <summary>
/// Groups three sealed int state-machine classes built on StateMachineBase&lt;int&gt;. Each
/// constructor only records the value it is given and the managed id of the thread that runs it.
/// Every other field keeps its zero or null default until something else sets it.
/// </summary>
internal static class StateMachines
{
    /// <summary>
    /// Has the most fields of the three: besides the shared ones, it keeps index, value, count and
    /// an awaiter.
    /// </summary>
    internal sealed class IntStateMachineOne : StateMachineBase<int>, IStateMachine, IAwaiter<int>, IAsyncStateMachine, IResumable
    {
        private int initialValue;

        private int state;

        private int initialThreadId;

        private int current;

        public int Position;

        private int index;

        private int value;

        private IAwaiter<int> awaiter;

        private int count;

        [System.Diagnostics.DebuggerHidden]
        public IntStateMachineOne(int initialValue)
        {
            this.initialValue = initialValue;
            // Holds the id of the thread running this constructor, not that of any later caller.
            this.initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
        }
    }

    internal sealed class IntStateMachineTwo : StateMachineBase<int>, IStateMachine, IAwaiter<int>, IAsyncStateMachine, IResumable
    {
        private int initialValue;

        private int state;

        private int initialThreadId;

        private int current;

        public int Position;

        private int index;

        private IAwaiter<int> awaiter;

        [System.Diagnostics.DebuggerHidden]
        public IntStateMachineTwo(int initialValue)
        {
            this.initialValue = initialValue;
            this.initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

    }

    /// <summary>
    /// Smallest variant, holding only the initial value, state, creating thread id and current.
    /// </summary>
    internal sealed class IntStateMachineThree : StateMachineBase<int>, IStateMachine, IAwaiter<int>, IAsyncStateMachine, IResumable
    {
        private int initialValue;

        private int state;

        private int initialThreadId;

        private int current;

        [System.Diagnostics.DebuggerHidden]
        public IntStateMachineThree(int initialValue)
        {
            this.initialValue = initialValue;
            this.initialThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

    }

}
