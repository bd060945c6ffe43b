/*
 * Plays the engine's part: builds the game's scenes, loads the title, and turns each line of input
 * into what the player does, running a frame after it.
 * Start: dotnet run --project example [system language, e.g. Japanese; default English]
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>One frame, in seconds; a power of two keeps Time.time exact.</summary>
	public const float FrameTime = 1f / 32;

	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		SystemLanguage language = SystemLanguage.English;
		if (args.Length > 0 && !(Enum.TryParse(args[0], true, out language) && Enum.IsDefined(language)))
		{
			Console.WriteLine($"unknown language: {args[0]} (known: {string.Join(", ", Enum.GetNames<SystemLanguage>())})");
			return;
		}
		Application.systemLanguage = language;
		Start();
		string line;
		while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	/// <summary>Registers the scenes, loads the title and runs its first frame.</summary>
	public static void Start()
	{
		Scenes.Register();
		SceneManager.LoadScene("title");
		EngineHost.Frame(FrameTime);
	}

	/// <summary>
	/// Does what one command says, then runs a frame: Class.Method [N] (a tap on the button wired to that
	/// handler, passing N to a handler that takes an int), wait S, offline, online, key K, slider V.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float number = 0;
		bool hasNumber = words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		if (words.Length == 0)
		{
			return;
		}
		else if (words[0] == "wait" && hasNumber)
		{
			for (int i = Math.Max(1, (int)Math.Round(number / FrameTime)); i > 0 && !EngineHost.QuitRequested; --i)
			{
				EngineHost.Frame(FrameTime);
			}
			return;
		}
		else if (words.Length == 1 && (words[0] == "offline" || words[0] == "online"))
		{
			Application.internetReachability = words[0] == "offline"
				? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
		}
		else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
		{
			EngineHost.PressKey(key);
		}
		else if (words[0] == "slider" && hasNumber)
		{
			var bgm = (BgmManager)UnityEngine.Object.FindObjectOfType(typeof(BgmManager));
			if (bgm == null)
			{
				Console.WriteLine("no live slider");
				return;
			}
			bgm.slider3.value = number;
			bgm.click_slider();
		}
		else if (words.Length <= 2 && words[0].Split('.') is [var className, var methodName])
		{
			string failure = Tap(className, methodName, words.Length == 2 ? words[1] : null);
			if (failure != null)
			{
				Console.WriteLine($"{failure}: {line.Trim()}");
				return;
			}
		}
		else
		{
			Console.WriteLine($"cannot read: {line.Trim()}");
			return;
		}
		EngineHost.Frame(FrameTime);
	}

	/// <summary>
	/// Calls the public handler of the live component, as its button would, with the whole number
	/// argument if the handler takes an int; gives what went wrong, or null.
	/// </summary>
	static string Tap(string className, string methodName, string argument)
	{
		const BindingFlags handlers = BindingFlags.Public | BindingFlags.Instance;
		Type type = typeof(FlagManager).Assembly.GetType(className);
		MethodInfo handler = type?.GetMethod(methodName, handlers, Type.EmptyTypes) ?? type?.GetMethod(methodName, handlers, new[] { typeof(int) });
		if (handler == null || handler.DeclaringType.Namespace != null || !typeof(MonoBehaviour).IsAssignableFrom(type))
		{
			return "no live handler";
		}
		object[] arguments = null;
		if (handler.GetParameters().Length == 1 && int.TryParse(argument, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int number))
		{
			arguments = new object[] { number };
		}
		else if (handler.GetParameters().Length == 1 || argument != null)
		{
			return "cannot read";
		}
		UnityEngine.Object target = UnityEngine.Object.FindObjectOfType(type);
		if (target == null)
		{
			return "no live handler";
		}
		try
		{
			handler.Invoke(target, arguments);
		}
		catch (TargetInvocationException e)
		{
			Console.WriteLine($"exception: {e.InnerException}");
		}
		return null;
	}
}
