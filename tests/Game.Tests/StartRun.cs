using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Game.Tests
{
    // Drives the start as a player does: a fresh run of the program in a folder of its own (its working
    // folder and home, where the game keeps what it saves), the commands on standard input, and what it
    // prints as the player reads it.
    public class StartRun
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "game-run-" + Guid.NewGuid().ToString("N"));
        public string Output { get; private set; }
        // Environment variables for the run (the start's settings, such as WWW_FOLDER).
        public readonly Dictionary<string, string> Variables = new Dictionary<string, string>();

        public StartRun()
        {
            Directory.CreateDirectory(Folder);
        }

        public string Run(params string[] commands)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Start.dll"))
            {
                WorkingDirectory = Folder,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            info.Environment["HOME"] = Folder;
            foreach (KeyValuePair<string, string> variable in Variables) info.Environment[variable.Key] = variable.Value;
            using (Process process = Process.Start(info))
            {
                process.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
                process.StandardInput.Close();
                Output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            return Output;
        }

        // A run whose folder already holds the game's settings file with these settings, as an earlier game saved it.
        public static StartRun WithSettings(params string[] settings)
        {
            StartRun run = new StartRun();
            Directory.CreateDirectory(Path.Combine(run.Folder, "Sauvegarde1.0"));
            File.WriteAllText(Path.Combine(run.Folder, "Sauvegarde1.0", "xml_sauvegarde"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Contenu><Content><Config>" + string.Concat(settings) + "</Config></Content></Contenu>");
            return run;
        }

        // A returning player (the onboarding and the commands tutorial done, as the game saves them: a quick game
        // then starts with Aelita on Lyoko), with these settings too.
        public static StartRun Veteran(params string[] settings)
        {
            return WithSettings(new[] { "<firstlaunchFinished>1</firstlaunchFinished><tutoOnboardingFinished>1</tutoOnboardingFinished>",
                "<tutoCommandsFinished>1</tutoCommandsFinished>" }.Concat(settings).ToArray());
        }

        // From the launcher to the desktop of a quick game, then these commands.
        public static string[] OnDesktop(params string[] commands)
        {
            return ToMenu.Concat(ToDesktop).Concat(commands).ToArray();
        }

        // The same way to the desktop through a custom game (the menu's line 1, then its start, line 27), then
        // the commands.
        public static string[] InCustomGame(params string[] commands)
        {
            return ToMenu.Concat(new[] { "call MenuButton.OnPointerClick@line1", "frames 30", "call MenuButton.OnPointerClick@line27" })
                .Concat(ToDesktop.Skip(1)).Concat(commands).ToArray();
        }

        // A game played again, up to that many times in all, while its output shows that the game's random setup
        // left out what the test needs; the last output.
        public static string Replayed(int times, Func<string> play, Func<string, bool> again)
        {
            string output = play();
            for (int i = 1; i < times && again(output); i++) output = play();
            return output;
        }

        // What each `screen` showed, in order.
        public static string[] Screens(string output)
        {
            return output.Split("screen: scene ").Skip(1).ToArray();
        }

        // The energy left that a screen's terminal shows.
        public static int Energy(string screen)
        {
            return int.Parse(Regex.Match(screen, "energieRestante : (-?[0-9]+)").Groups[1].Value);
        }

        // The commands that take a new player from the launcher to the main menu.
        public static readonly string[] ToMenu =
        {
            "frames 5", "call LauncherScene.BtnClicStart", "frames 10",
            "call IntroScene.clickButton", "frames 5", "call IntroScene.clickButton", "frames 200",
        };

        // From the main menu to the desktop: a quick game, the click on the loaded transition, the
        // loader animation's events, and the real world's first info screens (AZERTY, then OK twice).
        public static readonly string[] ToDesktop =
        {
            "call MenuButton.OnPointerClick@line2", "frames 300", "key Return", "frames 600",
            "call GameScene.callFromChargeurAnm 1", "frames 60", "call GameScene.callFromChargeurAnm 2", "frames 60",
            "call GameScene.callFromChargeurAnm 4", "frames 60", "call GameScene.callFromChargeurAnm 5", "frames 300",
            "call RealInfoScreen.DoClick_Btn0", "call RealInfoScreen.DoClick_Btn0", "call RealInfoScreen.DoClick_Btn0",
        };
    }
}
