/*
 * Hands out the ITranslate text set through one lazily created Localize instance, which keeps the
 * current language and returns RU until SetCurrentLanguage picks another.
 */
using System;

namespace Fenviza.AppLocalize {
    public class Localize {
        #region Singleton

        private static readonly object _syncInstance = new object();
        private static Localize _instance;

        private Localize() { }
        public static Localize Instance {
            get {
                // The static lock makes concurrent first reads build only one instance.
                lock (_syncInstance)
                    return _instance ?? (_instance = new Localize());
            }
        }

        #endregion

        public string GetLocalizeVersion() {
            var version = typeof(Localize).Assembly.GetName().Version;
            return $"{version.Major}.{version.Minor}.{version.Build}";
        }

        #region Current Language

        private readonly object _syncLanguage = new object();
        private ITranslate _currentLanguage;
        public ITranslate CurrentLanguage {
            get {
                // Reading before any SetCurrentLanguage call yields RU.
                lock (_syncLanguage)
                    return _currentLanguage ??= new RU();
            }
            private set {
                lock (_syncLanguage)
                    _currentLanguage = value;
            }
        }

        public void SetCurrentLanguage(LocalizeTypes localizeType) {
            // Enum values other than Ru and En fall back to RU.
            CurrentLanguage = localizeType switch {
                LocalizeTypes.Ru => new RU(),
                LocalizeTypes.En => new EN(),
                _ => new RU(),
            };
        }

        public ITranslate GetLanguage(LocalizeTypes localizeType) {
            // Builds a fresh instance without changing CurrentLanguage.
            return localizeType switch {
                LocalizeTypes.Ru => new RU(),
                LocalizeTypes.En => new EN(),
                _ => new RU(),
            };
        }

        #endregion

    }

}
