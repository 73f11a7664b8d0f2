// Starts a vehicle at the first argument's health, applies each later argument as damage, and
// prints the health after each hit.
new SydeVia.SydeVia().InitMod(new Mod());
EntityVehicle vehicle = new EntityVehicle { Health = int.Parse(args[0]) };
foreach (string damage in args[1..])
{
    vehicle.ApplyDamage(int.Parse(damage));
    System.Console.WriteLine($"{damage} damage: health {vehicle.Health}");
}
