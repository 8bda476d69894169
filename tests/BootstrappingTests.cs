/*
 * Checks that UnityBootstrapping.Initialize sets all four Seed factory providers and runs the
 * named IDataInitializer's Configure once, even when a second thread calls it while the first is
 * held inside Configure and a third call follows.
 */
using System.Threading;
using Unity;
using Xunit;
using VallaLio.Seed.Adapter;
using VallaLio.Seed.Dependency.Unity;
using VallaLio.Seed.Logging;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.Serialize;
using VallaLio.Seed.Validator;
using VallaLio.Solution.LoyaltyPosProvider.Helper;

namespace VallaLio.Solution.LoyaltyPosProvider.Tests
{
    public class BootstrappingTests
    {
        private class RecordingInitializer : IDataInitializer
        {
            public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
            public int Runs;

            public void Configure()
            {
                Runs++;
                Release.Wait();
            }
        }

        [Fact]
        public void InitializeSetsProvidersAndConfiguresDataOnce()
        {
            var initializer = new RecordingInitializer();
            // The container is static, so this named registration persists for later code in the
            // same process.
            UnityDiContainerProvider.Container.RegisterInstance<IDataInitializer>("LoyaltyPosProviderContext", initializer);

            var first = new Thread(UnityBootstrapping.Initialize);
            var second = new Thread(UnityBootstrapping.Initialize);
            first.Start();
            SpinWait.SpinUntil(() => initializer.Runs == 1, 5000);
            second.Start();
            // Both waits give up after 5000 ms without failing the test; this one lets the second
            // thread reach a blocked state before the first is released.
            SpinWait.SpinUntil(() => second.ThreadState == ThreadState.WaitSleepJoin, 5000);
            initializer.Release.Set();
            first.Join();
            second.Join();
            UnityBootstrapping.Initialize();

            Assert.NotNull(TypeAdapterFactory.Provider);
            Assert.NotNull(LoggerFactory.Provider);
            Assert.NotNull(EntityValidatorFactory.Provider);
            Assert.NotNull(SerializerFactory.Provider);
            Assert.Equal(1, initializer.Runs);
        }
    }
}
