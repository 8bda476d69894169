/*
 * Sets up the Unity dependency container and the adapter, logging, validation and serialization
 * factories once per process, with double-checked locking so concurrent callers run the setup only
 * once.
 */
using VallaLio.Seed.Adapter;
using VallaLio.Seed.Dependency;
using VallaLio.Seed.Dependency.Unity;
using VallaLio.Seed.Logging;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.Serialize;
using VallaLio.Seed.Validator;

namespace VallaLio.Solution.LoyaltyPosProvider.Helper
{
    public static class UnityBootstrapping
    {
        private static readonly object ThisLock = new object();
        private static volatile bool initialized = false;

        public static void Initialize()
        {
            if (!initialized)
            {
                lock (ThisLock)
                {
                    // This second check is needed because another thread may have finished setup
                    // while this one waited for the lock.
                    if (initialized)
                        return;

                    // The container provider has to be set first, because every later factory
                    // resolves its provider from this container.
                    DiContainerFactory.SetProvider(new UnityDiContainerProvider());
                    var container = DiContainerFactory.DiContainer();
                    TypeAdapterFactory.SetProvider(container.Resolve<ITypeAdapterProvider>());
                    LoggerFactory.SetProvider(container.Resolve<ILoggerProvider>());
                    EntityValidatorFactory.SetProvider(container.Resolve<IEntityValidatorProvider>());
                    SerializerFactory.SetProvider(container.Resolve<ISerializerProvider>());

                    if (container.IsRegistered<IDataInitializer>("LoyaltyPosProviderContext"))
                    {
                        var initializer = container.Resolve<IDataInitializer>("LoyaltyPosProviderContext");
                        initializer.Configure();
                    }
                    // The flag is set last, so if any step throws it stays false and the next call
                    // runs the whole setup again.
                    initialized = true;
                }
            }
        }
    }
}
