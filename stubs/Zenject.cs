// Stand-in for the game's Zenject, which can't be had here: the installer base classes and the
// part of DiContainer that the installers call, handing the container's work on to
// Microsoft.Extensions.DependencyInjection.
using System;
using Microsoft.Extensions.DependencyInjection;
using UnityEngine;

namespace Zenject
{
    public class MonoInstaller : MonoBehaviour
    {
        public MonoInstaller(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// The scene's container, set by the scene's context before it installs.
        /// </summary>
        public DiContainer Container { get; set; }

        public virtual void InstallBindings()
        {
        }
    }

    public class MonoInstaller<TDerived> : MonoInstaller
        where TDerived : MonoInstaller<TDerived>
    {
        public MonoInstaller(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class DiContainer
    {
        private readonly ServiceCollection services = new();
        private ServiceProvider provider;

        /// <summary>
        /// Binds the instance as it is now.
        /// </summary>
        public void BindInstance<TContract>(TContract instance)
            where TContract : class => services.AddSingleton(instance);

        public ConcreteBinder<TContract> Bind<TContract>()
            where TContract : class => new(services, typeof(TContract));

        /// <summary>
        /// Binds each interface that TConcrete implements to TConcrete.
        /// </summary>
        public ScopeBinder BindInterfacesTo<TConcrete>() => new(services, typeof(TConcrete), typeof(TConcrete).GetInterfaces());

        /// <summary>
        /// Builds the container on its first resolve; bindings after that are not seen.
        /// </summary>
        public TContract Resolve<TContract>() => (provider ??= services.BuildServiceProvider()).GetRequiredService<TContract>();
    }

    public class ScopeBinder
    {
        private protected readonly IServiceCollection services;
        private readonly Type concrete;
        private readonly Type[] contracts;

        internal ScopeBinder(IServiceCollection services, Type concrete, params Type[] contracts)
        {
            this.services = services;
            this.concrete = concrete;
            this.contracts = contracts;
        }

        public void AsSingle()
        {
            foreach (var contract in contracts)
                services.AddSingleton(contract, concrete);
        }

        public void AsTransient()
        {
            foreach (var contract in contracts)
                services.AddTransient(contract, concrete);
        }
    }

    public class ConcreteBinder<TContract> : ScopeBinder
    {
        internal ConcreteBinder(IServiceCollection services, Type contract)
            : base(services, contract, contract)
        {
        }

        public FromBinder To<TConcrete>()
            where TConcrete : TContract => new(services, typeof(TContract), typeof(TConcrete));
    }

    public class FromBinder
    {
        private readonly IServiceCollection services;
        private readonly Type contract;
        private readonly Type concrete;

        internal FromBinder(IServiceCollection services, Type contract, Type concrete)
        {
            this.services = services;
            this.contract = contract;
            this.concrete = concrete;
        }

        /// <summary>
        /// The contract gives whatever the container gives for the concrete type, so a single is
        /// shared.
        /// </summary>
        public void FromResolve() => services.AddTransient(contract, provider => provider.GetRequiredService(concrete));
    }
}
