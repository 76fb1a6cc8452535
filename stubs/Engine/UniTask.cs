// Stand-in for Cysharp.Threading.Tasks (UniTask), which no registry here serves: task-like types over
// System.Threading.Tasks. There is no engine player loop, so SwitchToMainThread continues where it is.
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace Cysharp.Threading.Tasks
{
    [AsyncMethodBuilder(typeof(UniTaskMethodBuilder))]
    public readonly struct UniTask
    {
        internal readonly Task task;

        internal UniTask(Task task)
        {
            this.task = task;
        }

        public TaskAwaiter GetAwaiter()
        {
            return (task ?? Task.CompletedTask).GetAwaiter();
        }

        public void Forget()
        {
            LogFault(task);
        }

        /// <summary>
        /// configureAwait is ignored, so the continuation stays on the pool thread, whereas
        /// UniTask's RunOnThreadPool returns to the main thread when it is true.
        /// </summary>
        public static UniTask RunOnThreadPool(Func<UniTask> action, bool configureAwait = true, CancellationToken cancellationToken = default)
        {
            return new UniTask(Task.Run(async () => await action(), cancellationToken));
        }

        public static UniTask SwitchToMainThread()
        {
            return default;
        }

        /// <summary>
        /// ignoreTimeScale is ignored and the wait is always in real time, whereas UniTask's Delay
        /// follows the engine's scaled time unless it is true.
        /// </summary>
        public static UniTask Delay(int millisecondsDelay, bool ignoreTimeScale = false, CancellationToken cancellationToken = default)
        {
            return new UniTask(Task.Delay(millisecondsDelay, cancellationToken));
        }

        internal static void LogFault(Task task)
        {
            task?.ContinueWith(t =>
            {
                var e = t.Exception.GetBaseException();
                if (!(e is OperationCanceledException))
                {
                    Debug.LogError(e);
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }

    [AsyncMethodBuilder(typeof(UniTaskVoidMethodBuilder))]
    public readonly struct UniTaskVoid
    {
        private readonly Task task;

        internal UniTaskVoid(Task task)
        {
            this.task = task;
        }

        public void Forget()
        {
            UniTask.LogFault(task);
        }
    }

    // The compiler takes a builder's members from its own type, so the void builder repeats the shape.
    public class UniTaskMethodBuilder
    {
        private AsyncTaskMethodBuilder builder = AsyncTaskMethodBuilder.Create();

        public static UniTaskMethodBuilder Create()
        {
            return new UniTaskMethodBuilder();
        }

        public UniTask Task => new UniTask(builder.Task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            builder.Start(ref stateMachine);
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
        }

        public void SetResult()
        {
            builder.SetResult();
        }

        public void SetException(Exception exception)
        {
            builder.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            builder.AwaitOnCompleted(ref awaiter, ref stateMachine);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
        }
    }

    public class UniTaskVoidMethodBuilder
    {
        private readonly UniTaskMethodBuilder builder = new UniTaskMethodBuilder();

        public static UniTaskVoidMethodBuilder Create()
        {
            return new UniTaskVoidMethodBuilder();
        }

        public UniTaskVoid Task => new UniTaskVoid(builder.Task.task);

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            builder.Start(ref stateMachine);
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
        }

        public void SetResult()
        {
            builder.SetResult();
        }

        public void SetException(Exception exception)
        {
            builder.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            builder.AwaitOnCompleted(ref awaiter, ref stateMachine);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
            where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            builder.AwaitUnsafeOnCompleted(ref awaiter, ref stateMachine);
        }
    }
}
