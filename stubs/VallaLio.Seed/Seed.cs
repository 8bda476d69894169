// Stand-in for the VallaLio.Seed framework, which is not to be had: the container work goes to the Unity package.
using Unity;
using VallaLio.Seed.Adapter;
using VallaLio.Seed.Logging;
using VallaLio.Seed.Serialize;
using VallaLio.Seed.Validator;

namespace VallaLio.Seed.Dependency
{
    public interface IDiContainerProvider
    {
        T Resolve<T>();
        T Resolve<T>(string name);
        bool IsRegistered<T>(string name);
    }

    public static class DiContainerFactory
    {
        private static IDiContainerProvider provider;

        public static void SetProvider(IDiContainerProvider diContainerProvider)
        {
            provider = diContainerProvider;
        }

        public static IDiContainerProvider DiContainer()
        {
            return provider;
        }
    }
}

namespace VallaLio.Seed.Dependency.Unity
{
    public class UnityDiContainerProvider : IDiContainerProvider
    {
        public static readonly IUnityContainer Container = new UnityContainer()
            .RegisterType<ITypeAdapterProvider, TypeAdapterProvider>()
            .RegisterType<ILoggerProvider, LoggerProvider>()
            .RegisterType<IEntityValidatorProvider, EntityValidatorProvider>()
            .RegisterType<ISerializerProvider, SerializerProvider>();

        public T Resolve<T>()
        {
            return Container.Resolve<T>();
        }

        public T Resolve<T>(string name)
        {
            return Container.Resolve<T>(name);
        }

        public bool IsRegistered<T>(string name)
        {
            return Container.IsRegistered<T>(name);
        }
    }
}

namespace VallaLio.Seed.Adapter
{
    public interface ITypeAdapterProvider { }

    public class TypeAdapterProvider : ITypeAdapterProvider { }

    public static class TypeAdapterFactory
    {
        public static ITypeAdapterProvider Provider { get; private set; }

        public static void SetProvider(ITypeAdapterProvider provider)
        {
            Provider = provider;
        }
    }
}

namespace VallaLio.Seed.Logging
{
    public interface ILoggerProvider { }

    public class LoggerProvider : ILoggerProvider { }

    public static class LoggerFactory
    {
        public static ILoggerProvider Provider { get; private set; }

        public static void SetProvider(ILoggerProvider provider)
        {
            Provider = provider;
        }
    }
}

namespace VallaLio.Seed.Validator
{
    public interface IEntityValidatorProvider { }

    public class EntityValidatorProvider : IEntityValidatorProvider { }

    public static class EntityValidatorFactory
    {
        public static IEntityValidatorProvider Provider { get; private set; }

        public static void SetProvider(IEntityValidatorProvider provider)
        {
            Provider = provider;
        }
    }
}

namespace VallaLio.Seed.Serialize
{
    public interface ISerializerProvider { }

    public class SerializerProvider : ISerializerProvider { }

    public static class SerializerFactory
    {
        public static ISerializerProvider Provider { get; private set; }

        public static void SetProvider(ISerializerProvider provider)
        {
            Provider = provider;
        }
    }
}

namespace VallaLio.Seed.NLayer.Data
{
    public interface IDataInitializer
    {
        void Configure();
    }
}
