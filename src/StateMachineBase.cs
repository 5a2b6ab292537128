/// <summary>
/// Base of the state machines in StateMachines; they call none of its members.
/// </summary>
internal abstract class StateMachineBase<T>
{
}

/// <summary>
/// A state machine.
/// </summary>
internal interface IStateMachine
{
}

/// <summary>
/// Awaits a value of type T.
/// </summary>
internal interface IAwaiter<T>
{
}

/// <summary>
/// A state machine that runs asynchronously.
/// </summary>
internal interface IAsyncStateMachine
{
}

/// <summary>
/// A state machine that can be resumed.
/// </summary>
internal interface IResumable
{
}
