/*
 * Tests three helpers: tOrient's private primDuzenle turns "1.234,56" into 1234.56 and gives 0 for
 * non-numeric or null text, ListHelpers.GetFirstOrDefault returns the first element or the
 * default, and three state machines keep their start value and creating thread.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using TransferLibrary;
using Xunit;

public class JobTests
{
    [Fact]
    public void PremiumAmountsAreReadInNlBeFormat()
    {
        // The method is non-public, so reflection is used, with a fresh tOrient per call.
        var method = typeof(tOrient).GetMethod("primDuzenle", BindingFlags.NonPublic | BindingFlags.Instance);
        Func<string, object> primDuzenle = text => method.Invoke(new tOrient(), new object[] { text });
        Assert.Equal(1234.56m, primDuzenle("1.234,56"));
        Assert.Equal(0m, primDuzenle("abc"));
        Assert.Equal(0m, primDuzenle(null));
    }

    [Fact]
    public void FirstElementOrDefault()
    {
        Assert.Equal("a", ListHelpers.GetFirstOrDefault(new List<string> { "a", "b", "c" }));
        Assert.Equal(0, ListHelpers.GetFirstOrDefault(new List<int>()));
        Assert.Throws<ArgumentNullException>(() => ListHelpers.GetFirstOrDefault<int>(null));
    }

    [Fact]
    public void StateMachinesRecordStartValueAndCreatingThread()
    {
        var machines = new List<object>();
        var worker = new Thread(() =>
        {
            machines.Add(new StateMachines.IntStateMachineOne(1));
            machines.Add(new StateMachines.IntStateMachineTwo(2));
            machines.Add(new StateMachines.IntStateMachineThree(3));
        });
        worker.Start();
        // Join makes the worker's adds finish before the list is read; the next check proves the
        // worker is a different thread.
        worker.Join();
        Assert.NotEqual(Environment.CurrentManagedThreadId, worker.ManagedThreadId);
        Assert.Equal(3, machines.Count);
        for (int i = 0; i < machines.Count; i++)
        {
            // Machines were added with 1, 2, 3 in order, so index i holds i + 1.
            Assert.Equal(i + 1, Field(machines[i], "initialValue"));
            Assert.Equal(worker.ManagedThreadId, Field(machines[i], "initialThreadId"));
        }
    }

    private static object Field(object machine, string name) =>
        machine.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(machine);
}
