// Stands in for the game's own types that the mod calls, at build time and in tests; the game is not rebuilt.
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

public interface IModApi
{
    void InitMod(Mod _modInstance);
}

public class Mod
{
}

public class SingletonMonoBehaviour<T> : UnityEngine.MonoBehaviour where T : new()
{
    public static T Instance = new T();
}

public class ConnectionManager : SingletonMonoBehaviour<ConnectionManager>
{
    public bool IsServer = true;
}

public class GameRandom
{
    System.Random random = new System.Random();

    public float RandomFloat => (float)random.NextDouble();
}

public class Vehicle
{
    int maxHealth = 100;

    public int GetMaxHealth() => maxHealth;
}

public class EntityVehicle
{
    public int Health;
    public GameRandom rand = new GameRandom();
    public Vehicle vehicle = new Vehicle();
    float explodeHealth;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ApplyDamage(int damage)
    {
        Health -= damage;
    }
}
