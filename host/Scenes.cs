/*
 * The game's scenes, built in code as the Unity editor holds them: each object with its scripts
 * and every public field that they use wired, under the names that the scripts look up. Missing
 * art and sound are blank placeholders: an AudioClip named after its field, a label or sprite
 * with no picture, animation states one second long.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Scenes {
	public static void Build (string scene) {
		Console.WriteLine("[scene " + scene + "]");
		switch (scene) {
		case "Title": Title(); break;
		case "Garage": Add<GarageManager>("GarageManager"); break;
		case "Mode": Add<ModeManager>("ModeManager"); break;
		case "StageSelect": StageSelect(); break;
		// Add has already given the manager's naration field its own child object through Wire,
		// and that child gets the DelayTypeWriterEffect.
		case "Story": Add<StoryManager>("StoryManager").naration.gameObject.AddComponent<DelayTypeWriterEffect>(); break;
		case "Game": Game(); break;
		case "Shop": Shop(); break;
		case "Inventory": Inventory(); break;
		case "Upgrade": Add<UpgradeManager>("UpgradeManager"); break;
		case "Ending": Zombie<ZombieAniEnding>(); break;
		// Engine.Load has cleared the old scene before it calls this, so an unknown name leaves an
		// empty scene, and the host's command loop prints the exception's message.
		default: throw new ArgumentException("no scene " + scene);
		}
	}

	static T Add<T> (string name) where T : Component { return Wire(new GameObject(name).AddComponent<T>()); }

	/// <summary>
	/// A prefab is left out of Engine.Objects and serves only to be copied.
	/// </summary>
	static GameObject Prefab (string name) { return Engine.MakePrefab(new GameObject(name)); }

	static GameObject Child (GameObject parent, string name) {
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	// Each empty label, slider, sprite or light field gets a child object of the field's name
	// (a label with its Animation for the popups), and each clip field a blank clip.
	static T Wire<T> (T script) where T : Component {
		// GetFields with no flags gives only public fields, so private script fields are never
		// wired.
		foreach (FieldInfo field in script.GetType().GetFields()) {
			Type type = field.FieldType;
			// A field that already holds a value is kept, whether the script's own initializer set
			// it or the builder set it before calling Wire.
			if (field.GetValue(script) != null) continue;
			if (type == typeof(AudioClip)) field.SetValue(script, new AudioClip(field.Name));
			// IsAssignableFrom also lets a UISlicedSprite field through, and AddComponent then
			// adds the field's exact type.
			if (type != typeof(UILabel) && !typeof(UISprite).IsAssignableFrom(type) && type != typeof(UISlider) && type != typeof(Light)) continue;
			GameObject child = Child(script.gameObject, field.Name);
			if (type == typeof(UILabel)) child.AddComponent<Animation>();
			field.SetValue(script, child.AddComponent(type));
		}
		return script;
	}

	/// <summary>
	/// A live zombie for the Title and Ending scenes, not a prefab, so it runs; its Animation and
	/// AudioSource sit on the script's own object.
	/// </summary>
	static T Zombie<T> () where T : Component {
		GameObject zombie = new GameObject("Zombie");
		zombie.AddComponent<Animation>();
		zombie.AddComponent<AudioSource>();
		return Wire(zombie.AddComponent<T>());
	}

	/// <summary>
	/// A prefab tagged Enemy, which is what the host's show command lists. The box is 1 by 2 by 1
	/// with its centre 1 up, so it spans y 0 to 2 above the object's position, and the host's click
	/// spot at position plus 1 up falls on its middle. The Rigidbody lets Engine's Touch test the
	/// box against the wall, which has no Rigidbody.
	/// </summary>
	static T Enemy<T> (string name) where T : Component {
		GameObject enemy = Prefab(name);
		enemy.tag = "Enemy";
		Collider box = enemy.AddComponent<Collider>();
		box.center = new Vector3(0, 1, 0);
		box.size = new Vector3(1, 2, 1);
		enemy.AddComponent<Rigidbody>();
		enemy.AddComponent<Animation>();
		enemy.AddComponent<AudioSource>();
		return Wire(enemy.AddComponent<T>());
	}

	static void Title () {
		Add<TitleManager>("TitleManager");
		Zombie<ZombieAni>();
		Add<JDic>("JDic");
		// BtnNewGame gets both texts directly, while BtnContinue below takes them from a
		// JLangPrefab on a prefab object.
		JLangSimple start = Add<UILabel>("BtnNewGame").gameObject.AddComponent<JLangSimple>();
		start.kor = "새 게임";
		start.eng = "New game";
		JLangPrefab words = Prefab("LangContinue").AddComponent<JLangPrefab>();
		words.kor = "이어하기";
		words.eng = "Continue";
		Add<UILabel>("BtnContinue").gameObject.AddComponent<JLangSimple>().jlangPrefab = words;
	}

	static void StageSelect () {
		StageSelectManager select = Add<StageSelectManager>("StageSelectManager");
		Add<ChapterSelectManager>("ChapterSelect").stageSelectManager = select;
		select.listRoot = new GameObject("StageList");
		select.listDragRoot = select.listRoot.AddComponent<UIPanel>();
		select.item = Prefab("StageItem");
		select.item.AddComponent<UIDragPanelContents>();
		UIButtonMessage button = Child(select.item, "BtnStart").AddComponent<UIButtonMessage>();
		// The button is a child of the item, so Engine.Copy remaps target from the prefab's root
		// to each copy's root, and a click sends StartGame to that copy.
		button.target = select.item;
		button.functionName = "StartGame";
		// Wire gives any label, sprite, slider or light fields of StageListItem children inside
		// the prefab, so every copy carries them. btnStart is set afterwards, because Wire does
		// not fill button fields.
		Wire(select.item.AddComponent<StageListItem>()).btnStart = button;
		Add<SceneManagerRZ>("1_Scene Manager");
		Add<StageManager>("4_StageManager");
	}

	static void Game () {
		Add<StageManager>("StageManager");

		GameObject popup = new GameObject("PopupResult");
		popup.AddComponent<Animation>().clip = "Popup";
		popup.AddComponent<AudioSource>();
		PopupGameResult result = popup.AddComponent<PopupGameResult>();
		result.contents = Child(popup, "contents");
		result.contents.AddComponent<UILabel>();
		// While disabled, the typewriter does nothing; its OnEnable makes it type the label's text
		// as it stands at that moment.
		result.contents.AddComponent<TypewriterEffect>().enabled = false;
		Wire(result);
		Add<HidePopup>("BtnClose").popup = popup;
		Add<GameManagerRZ>("GameManager").popUp = popup;

		// The spot light is held on the spot that the tilt moves.
		PlayerRZ player = new GameObject("Player").AddComponent<PlayerRZ>();
		player.spot = new GameObject("Spot");
		// This is set before Wire runs, so Wire keeps this Light rather than adding a child named
		// spotLight.
		player.spotLight = player.spot.AddComponent<Light>();
		Wire(player).gameObject.AddComponent<AudioSource>();
		player.blood = Prefab("Blood");
		player.spark = Prefab("Spark");
		player.imgBullet = Prefab("Bullet");
		player.imgBullet.AddComponent<UISprite>();
		new GameObject("Magazine");

		GenerateEnemy enemies = Add<GenerateEnemy>("GenerateEnemy");
		enemies.fat = Enemy<ZombieFat>("Fat").gameObject;
		enemies.tanker = Enemy<ZombieTanker>("Tanker").gameObject;
		enemies.crawler = Enemy<ZombieCrawler>("Crawler").gameObject;
		enemies.goliath = Enemy<ZombieGoliath>("Goliath").gameObject;
		ZombieBomber bomber = Enemy<ZombieBomber>("Bomber");
		bomber.body = Child(bomber.gameObject, "Body");
		bomber.body.AddComponent<Renderer>();
		bomber.boom = Prefab("Boom");
		bomber.blood = Prefab("Blood");
		enemies.bomber = bomber.gameObject;
		ZombieHydra hydra = Enemy<ZombieHydra>("Hydra");
		hydra.hydraShot = Prefab("HydraShot");
		// The shot prefab holds its own explosion prefab. Copying a shot keeps that reference
		// unchanged, because it points outside the copied hierarchy.
		hydra.hydraShot.AddComponent<HydraShot>().explosion = Prefab("Explosion");
		enemies.hydra = hydra.gameObject;

		// The wall: a low trigger across the field, under the line of sight to the zombies.
		GameObject wall = new GameObject("Wall");
		wall.tag = "Human";
		wall.transform.position = new Vector3(0, 0, 17.5f);
		// The box spans x from -15 to 15, y from -0.25 to 0.25 and z from 17 to 18. It has no
		// Rigidbody, so Touch pairs it only with the enemies, which do.
		wall.AddComponent<Collider>().size = new Vector3(30, 0.5f, 1);

		// Behind the wall, looking down the field towards z = -12, where the zombies come from.
		GameObject eye = new GameObject("Main Camera");
		eye.tag = "MainCamera";
		// The camera stands at (0, 10, 26), turned 25 degrees about x and 180 degrees about y.
		// Camera.main finds it by the MainCamera tag.
		eye.transform.position = new Vector3(0, 10, 26);
		eye.transform.rotation = Quaternion.Euler(25, 180, 0);
		eye.AddComponent<Camera>();
		eye.AddComponent<AudioSource>();
	}

	/// <summary>
	/// Shop and Inventory each build their own WeaponManager, with its LocalManager on the same
	/// object and three plain objects for the weapons.
	/// </summary>
	static WeaponManager Weapons () {
		WeaponManager weapons = Add<WeaponManager>("WeaponManager");
		weapons.local = weapons.gameObject.AddComponent<LocalManager>();
		weapons.browning = new GameObject("Browning");
		weapons.colt = new GameObject("Colt");
		weapons.smith = new GameObject("Smith");
		return weapons;
	}

	static void Shop () {
		ShopManagerRZ shop = Add<ShopManagerRZ>("ShopManager");
		shop.weapon = Weapons();
		shop.browning = shop.weapon.browning;
		shop.colt = shop.weapon.colt;
		shop.smith = shop.weapon.smith;
	}

	static void Inventory () {
		InventoryManager inventory = Add<InventoryManager>("InventoryManager");
		inventory.weapon = Weapons();
		inventory.ItemBrowning = new GameObject("ItemBrowning");
		inventory.ItemColt = new GameObject("ItemColt");
		inventory.ItemSmith = new GameObject("ItemSmith");
		// Wire made these labels as children of the manager object; they are moved here under the
		// matching item objects.
		inventory.labelBrowningLv.transform.parent = inventory.ItemBrowning.transform;
		inventory.labelColtLv.transform.parent = inventory.ItemColt.transform;
		inventory.labelSmithLv.transform.parent = inventory.ItemSmith.transform;
	}
}
