/*
 * Contract for a typed key-value store.
 */
namespace Framework.Services
{
    public interface IStorageService
    {
        bool Contains(string key);
        T Get<T>(string key);
        void Save<T>(string key, T value);
        void Remove(string key);
    }
}
