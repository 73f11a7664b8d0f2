/*
 * Checks a vehicle's health after one hit for each data row, with InitMod run first.
 */
using Xunit;

public class PatchesTests
{
    /// <summary>
    /// Each row expects a hit that would go below one to leave one, except that health 0 stays 0
    /// and 99999 damage changes nothing.
    /// </summary>
    [Theory]
    [InlineData(10, 4, 6)]
    [InlineData(10, 15, 1)]
    [InlineData(1, 5, 1)]
    [InlineData(10, 99999, 10)]
    [InlineData(0, 5, 0)]
    public void ApplyDamageStopsHealthAtOne(int health, int damage, int expected)
    {
        new SydeVia.SydeVia().InitMod(new Mod());
        EntityVehicle vehicle = new EntityVehicle { Health = health };
        vehicle.ApplyDamage(damage);
        Assert.Equal(expected, vehicle.Health);
    }
}
