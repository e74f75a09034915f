// Stand-in for White's screen repository: builds screen objects over the windows of a launched
// application.
using System;
using Core;
using Core.Factory;
using Core.UIItems.WindowItems;

namespace Repository
{
    public class ScreenRepository
    {
        private readonly ApplicationSession session;

        public ScreenRepository(ApplicationSession session)
        {
            this.session = session;
        }

        public T Get<T>(string title, InitializeOption option) where T : AppScreen
        {
            return Create<T>(session.Application.GetWindow(title, option));
        }

        public T GetModal<T>(string title, Window window, InitializeOption option) where T : AppScreen
        {
            return Create<T>(window.ModalWindow(title, option));
        }

        private T Create<T>(Window window)
        {
            return (T)Activator.CreateInstance(typeof(T), window, this);
        }
    }

    /// <summary>
    /// A screen object: one window of the application and the repository it came from.
    /// </summary>
    public abstract class AppScreen
    {
        protected Window window;
        protected ScreenRepository screenRepository;

        protected AppScreen()
        {
        }

        protected AppScreen(Window window, ScreenRepository screenRepository)
        {
            this.window = window;
            this.screenRepository = screenRepository;
        }
    }
}
