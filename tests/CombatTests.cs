/*
 * Exercises the weapon, projectile, destructible, enemy turret, AI brake-zone and wheel scripts by
 * building small scenes with Scenes. Hits and triggers are delivered through Scenes.Hit, Enter and
 * Exit, and time advances with Engine.Frame or Scenes.Run. Results are read from the scripts'
 * fields, from static state such as InitialScript.mycoin and BensinBajai.statGas, from
 * PlayerPrefs, and from whether objects named with "(Clone)" exist. A destroyed object compares
 * equal to null only after the frame that ends its destruction, so most checks run a frame first.
 */
using UnityEngine;
using Xunit;

/// <summary>Weapons, projectiles, destructibles, the enemy turret, the AI car's brake
/// zones and the wheels; hits and triggers delivered as the engine's physics would.</summary>
public class CombatTests : GameTest
{
    /// <summary>
    /// Degrees between the transform's forward and the direction to the target; 0 means it faces
    /// it. For example, forward (0,0,1) from the origin toward (30,0,0) gives 90.
    /// </summary>
    static float AngleTo(Transform from, Vector3 target)
    {
        return Vector3.Angle(from.forward, target - from.position);
    }

    // Player weapons and projectiles
    [Fact]
    public void TurretTurnsTowardTheNearestTargetInRange()
    {
        wpon1lookShoot turret = Scenes.PlayerTurret();
        Scenes.Body("far", "AI", new Vector3(-50, 0, 0));
        GameObject near = Scenes.Body("near", "AI", new Vector3(30, 0, 0));
        Scenes.Body("enemy", "enemyTag", new Vector3(0, 0, -20));
        Scenes.Run(3);
        // The AI body 30 away wins over the one 50 away, and the enemyTag body is ignored even
        // though it is only 20 away.
        Assert.Same(near.transform, turret.enemyNear);
        Assert.InRange(AngleTo(turret.transform, near.transform.position), 0, 1);

        // Clearing this static flag makes the turret take enemyTag targets instead.
        wpon1lookShoot.swapTargt = false;
        Scenes.Run(3);
        Assert.Equal("enemy", turret.enemyNear.name);
        Assert.InRange(AngleTo(turret.transform, new Vector3(0, 0, -20)), 0, 1);
    }

    [Fact]
    public void TurretLeavesTargetsOutOfRange()
    {
        wpon1lookShoot turret = Scenes.PlayerTurret();
        Scenes.Body("far", "AI", new Vector3(90, 0, 0));
        Scenes.Run(2);
        Assert.Equal("far", turret.enemyNear.name);
        // A target 90 away is still recorded as enemyNear, but the turret doesn't turn to it and
        // keeps facing (0,0,10).
        Assert.InRange(AngleTo(turret.transform, new Vector3(0, 0, 10)), 0, 0.01f);
    }

    [Fact]
    public void RocketWaitsForItsFuseThenTurnsAtMostItsLimitTowardTheTarget()
    {
        rocketGoAway rocket = Scenes.Rocket(Vector3.zero, 0.5f);
        Scenes.Body("car", "AI", new Vector3(40, 0, 0));
        Scenes.Run(0.9f);
        Assert.Equal(0f, rocket.rigidbody.velocity.magnitude);
        // For 0.9 s the rocket neither moves nor turns.
        Assert.Equal(Quaternion.identity, rocket.transform.rotation);
        int frames = 0;
        while (rocket.rigidbody.velocity.magnitude == 0 && frames++ < 50) Engine.Frame(Scenes.Step);
        Assert.InRange(frames, 1, 15);
        // On its first moving frame it has turned only 45 degrees from +z toward the car at
        // (40,0,0), which lies 90 degrees away, and it flies at 30.
        Assert.InRange(Vector3.Angle(rocket.transform.forward, Vector3.forward), 44.9f, 45.1f);
        Assert.InRange(rocket.rigidbody.velocity.magnitude, 29.9f, 30.1f);
        Scenes.Run(1);
        Assert.InRange(AngleTo(rocket.transform, new Vector3(40, 0, 0)), 0, 1);
    }

    [Fact]
    public void BulletHitSparksAtTheContactAndPopsOnEnemies()
    {
        Gun1BulletHit bullet = Scenes.Bullet(Vector3.zero);
        GameObject enemy = Scenes.Body("enemy", "enemyTag", new Vector3(0, 0, 2));
        Scenes.Hit(bullet, enemy, new Vector3(0, 0, 1.5f), new Vector3(0, 0, -1));
        GameObject spark = GameObject.Find("BuletSpark(Clone)");
        Assert.Equal(1.5f, spark.transform.position.z);
        Assert.InRange(Vector3.Angle(spark.transform.up, new Vector3(0, 0, -1)), 0, 0.1f);
        Assert.True(GameObject.Find("PopMinEnemy(Clone)").particleEmitter.emit);
        Engine.Frame(Scenes.Step);
        // A spark is cloned at the contact, z = 1.5, with its up along the normal (0,0,-1), and an
        // enemyTag hit also clones PopMinEnemy with its emitter on. The bullet is gone one frame
        // later.
        Assert.True(bullet == null);

        Gun1BulletHit second = Scenes.Bullet(Vector3.zero);
        Scenes.Hit(second, Scenes.Body("wall", "Untagged", Vector3.zero), Vector3.zero, Vector3.up);
        Engine.Run(1.1f, Scenes.Step);
        // After 1.1 s no PopMinEnemy clone is left, the one from the first hit included, and
        // hitting an Untagged wall added none.
        Assert.Null(GameObject.Find("PopMinEnemy(Clone)"));
        Assert.True(second == null);
    }

    [Fact]
    public void RocketHitSendsBlastDamageToBodiesInItsRadiusAndExplodes()
    {
        rocketGoAway rocket = Scenes.Rocket(Vector3.zero, 0.5f);
        Box_destroyz near = Scenes.Destructible<Box_destroyz>("near", new Vector3(5, 0, 0));
        Box_destroyz far = Scenes.Destructible<Box_destroyz>("far", new Vector3(20, 0, 0));
        chair_destroy loose = Scenes.Destructible<chair_destroy>("loose", new Vector3(0, 0, 5));
        // The frame after the Destroy lets the rigidbody actually go, so the blast is seen to
        // reach a body without one.
        Object.Destroy(loose.rigidbody);
        Engine.Frame(Scenes.Step);
        Scenes.Hit(rocket, far.gameObject, new Vector3(19, 0, 0), new Vector3(-1, 0, 0));
        // The blast centres on the rocket at the origin, not on the contact at x = 19: bodies 5
        // away drop to 15, while the box at 20, though it is the one hit, keeps 30.
        Assert.Equal(15, near.healthBox);
        Assert.Equal(30, far.healthBox);
        Assert.Equal(15, loose.healthChair);
        Assert.NotNull(GameObject.Find("rocketExplode(Clone)"));
        Engine.Frame(Scenes.Step);
        Assert.True(rocket == null);
    }

    // Destructible boxes and chairs
    [Theory]
    [InlineData("bulletTag", 6)]
    [InlineData("leserTag", 2)]
    [InlineData("rocketTag", 1)]
    [InlineData("blast", 2)]
    public void BoxTakesItsDamagePerProjectileAndPaysFiveOnce(string projectile, int hits)
    {
        Box_destroyz box = Scenes.Destructible<Box_destroyz>("box", Vector3.zero);
        Assert.Equal(hits, Smash(box, projectile));
        // Five coins are paid once, to both coin counters, and acv4 and acv5 are set to 1. With 30
        // health, six bullet hits means 5 damage each, and two blasts means 15 each.
        Assert.Equal(5, InitialScript.mycoin);
        Assert.Equal(5, InitialScript.mycoinTMP);
        Assert.Equal(1, PlayerPrefs.GetInt("acv4"));
        Assert.Equal(1, PlayerPrefs.GetInt("acv5"));
        Assert.NotNull(GameObject.Find("expodeBox(Clone)"));
    }

    [Theory]
    [InlineData("bulletTag", 5)]
    [InlineData("leserTag", 1)]
    [InlineData("rocketTag", 1)]
    [InlineData("blast", 2)]
    public void ChairTakesItsDamagePerProjectileAndPaysFiveOnce(string projectile, int hits)
    {
        chair_destroy chair = Scenes.Destructible<chair_destroy>("chair", Vector3.zero);
        Assert.Equal(hits, Smash(chair, projectile));
        Assert.Equal(5, InitialScript.mycoin);
        Assert.Equal(1, PlayerPrefs.GetInt("acv5"));
    }

    [Fact]
    public void RocketHitAndItsBlastInOneFramePayOnce()
    {
        MonoBehaviour[] targets = { Scenes.Destructible<Box_destroyz>("box", Vector3.zero), Scenes.Destructible<chair_destroy>("chair", new Vector3(0, 0, 50)) };
        foreach (MonoBehaviour target in targets)
        {
            rocketGoAway rocket = Scenes.Rocket(target.transform.position, 0.5f);
            // Both sides of the same collision are delivered in one frame, before any destruction
            // runs.
            Scenes.Hit(target, rocket.gameObject, target.transform.position, Vector3.up);
            Scenes.Hit(rocket, target.gameObject, target.transform.position, Vector3.up);
            Engine.Frame(Scenes.Step);
            Assert.True(target == null);
        }
        // Two targets at 5 each; 10 shows neither paid twice.
        Assert.Equal(10, InitialScript.mycoin);
    }

    /// <summary>Hits, a frame apart, until the object is gone; then one hit more, which finds nothing.</summary>
    static int Smash(MonoBehaviour target, string projectile)
    {
        GameObject shot = Scenes.Body("shot", projectile, Vector3.zero);
        int hits = 0;
        while (target && hits < 10)
        {
            // A blast comes as the RocktDamageBox message, not as a collision.
            if (projectile == "blast") target.gameObject.SendMessage("RocktDamageBox", SendMessageOptions.DontRequireReceiver);
            else Scenes.Hit(target, shot, Vector3.zero, Vector3.up);
            hits++;
            Engine.Frame(Scenes.Step);
        }
        // This late hit lands on the gone object; the coin checks show it pays nothing more.
        Scenes.Hit(target, shot, Vector3.zero, Vector3.up);
        return hits;
    }

    // Enemy turret
    [Fact]
    public void EnemyTurretFiresEveryTwoAndAHalfSecondsWhileTheVehicleIsInRange()
    {
        AIwpon1lookShoot turret = Scenes.EnemyTurret(new Vector3(0, 0, 30));
        Engine.Frame(Scenes.Step);
        // One frame is enough to switch to attack and face the vehicle at the origin, 30 away.
        Assert.Equal("attack", turret.mode);
        Assert.InRange(AngleTo(turret.transform, Vector3.zero), 0, 0.1f);
        Scenes.Run(0.4f);
        Assert.Null(GameObject.Find("AIbullet(Clone)"));
        Scenes.Run(0.2f);
        // The first shell appears between 0.4 and 0.6 s after the turret starts.
        Assert.NotNull(GameObject.Find("AIbullet(Clone)"));
        Assert.True(turret.sounFire1.audio.isPlaying);
        Assert.Equal(3f, turret.lampFire.intensity);
        Scenes.Run(1);
        // The shell is gone a second later.
        Assert.Null(GameObject.Find("AIbullet(Clone)"));
        Scenes.Run(1.6f);
        // The next one is out by about 3.2 s, roughly 2.5 s after the first.
        Assert.NotNull(GameObject.Find("AIbullet(Clone)"));

        // Moving the vehicle to z = -20 puts it 50 from the turret, out of range, so the turret
        // goes idle and fires no more.
        GameObject.Find("BajaiFINAL01_pref").transform.position = new Vector3(0, 0, -20);
        Scenes.Run(3);
        Assert.Equal("idle", turret.mode);
        Assert.Null(GameObject.Find("AIbullet(Clone)"));
    }

    [Fact]
    public void EnemyTurretHoldsFireWhileTheVehicleIsOutOfRange()
    {
        // 41 away is already out of range, while 30 was in.
        AIwpon1lookShoot turret = Scenes.EnemyTurret(new Vector3(0, 0, 41));
        Scenes.Run(3);
        Assert.Equal("idle", turret.mode);
        Assert.Null(GameObject.Find("AIbullet(Clone)"));
    }

    [Fact]
    public void EnemyShellCostsFiveGasOnlyWhenItHitsTheVehicle()
    {
        BensinBajai.statGas = 50;
        AIwpon1lookShoot turret = Scenes.EnemyTurret(new Vector3(0, 0, 30));
        Gun1BulletHit_AI shell = turret.gun1bulet.GetComponent<Gun1BulletHit_AI>();
        Scenes.Hit(shell, GameObject.Find("banDpan"), Vector3.zero, Vector3.up);
        // A hit on any object but the vehicle leaves the gas at 50.
        Assert.Equal(50, BensinBajai.statGas);
        Scenes.Hit(shell, GameObject.Find("BajaiFINAL01_pref"), Vector3.zero, Vector3.up);
        Assert.Equal(45, BensinBajai.statGas);
        Assert.True(GameObject.Find("popGasmin(Clone)").particleEmitter.emit);
        Engine.Frame(Scenes.Step);
        Assert.True(shell == null);
    }

    // AI car brake zones
    [Theory]
    [InlineData("BrakeZone")]
    [InlineData("BrakeZone2")]
    public void BrakeZoneBrakesTheAiCarAndReleasesIt(string zone)
    {
        AICar_Script car = Scenes.BrakeZones();
        Engine.Frame(Scenes.Step);
        // The trigger component is looked up by a type name equal to the object's name.
        Component trigger = GameObject.Find(zone).GetComponent(zone);
        Scenes.Enter(trigger, car.gameObject);
        // Entering sets brake power and engine torque to 20; leaving restores 0 brake and 600
        // torque.
        Assert.Equal(20f, car.BrakePower);
        Assert.Equal(20f, car.EngineTorque);
        Scenes.Exit(trigger, car.gameObject);
        Assert.Equal(0f, car.BrakePower);
        Assert.Equal(600f, car.EngineTorque);
    }

    // Vehicle wheels
    [Fact]
    public void WheelModelsFollowTheirCollidersAndSkidPastHalfSlip()
    {
        Antiroll_Bar2 bar = Scenes.Wheels(0.6f, 2);
        WheelCollider left = bar.WheelL, right = bar.WheelR;
        left.steerAngle = 30;
        left.rpm = 100;
        Engine.Frame(Scenes.Step);
        Transform leftModel = GameObject.Find("WheelLModel").transform, rightModel = GameObject.Find("WheelRModel").transform;
        Assert.InRange(leftModel.position.y, 0.499f, 0.501f);
        Assert.InRange(rightModel.position.y, 1.699f, 1.701f);
        Scenes.Run(0.5f);
        Assert.InRange(Vector3.Angle(leftModel.rotation * Vector3.up, Vector3.up), 0.1f, 180);
        // After half a second at 100 rpm the left model has rolled away from upright, and its
        // right axis stays turned by the 30 degree steer angle.
        Assert.InRange(Vector3.Angle(Quaternion.Euler(0, 30, 0) * Vector3.right, leftModel.rotation * Vector3.right), 0, 0.1f);

        left.sidewaysSlip = 0.4f;
        Scenes.Run(0.2f);
        // Slip 0.4 leaves no skid mark; 0.6, past half, clones SlipPrefab on the ground at y 0.
        Assert.Null(GameObject.Find("SlipPrefab(Clone)"));
        left.sidewaysSlip = 0.6f;
        Engine.Frame(Scenes.Step);
        GameObject mark = GameObject.Find("SlipPrefab(Clone)");
        Assert.Equal(0f, mark.transform.position.y);
        left.sidewaysSlip = 0;
        Scenes.Run(5.1f);
        // With the slip back at 0, the mark is gone after 5.1 s.
        Assert.Null(GameObject.Find("SlipPrefab(Clone)"));
    }

    [Theory]
    [InlineData(0.6f, 2f)]
    [InlineData(2f, 0.6f)]
    public void AntiRollBarPushesTheCompressedSideUp(float leftHeight, float rightHeight)
    {
        Antiroll_Bar2 bar = Scenes.Wheels(leftHeight, rightHeight);
        Engine.Frame(Scenes.Step);
        // Either side compressed gives the same upward speed after one frame, so the bar acts
        // symmetrically.
        Assert.InRange(bar.rigidbody.velocity.y, 66.6f, 66.7f);
    }

    [Fact]
    public void AntiRollBarIsQuietWhenBothSidesTravelAlike()
    {
        Antiroll_Bar2 bar = Scenes.Wheels(0.7f, 0.7f);
        Engine.Frame(Scenes.Step);
        // Equal travel on both sides gives no difference, so no force at all.
        Assert.Equal(0f, bar.rigidbody.velocity.y);
    }
}
