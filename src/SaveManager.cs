/*
 * Keeps one player profile in memory and moves it to and from a binary file named
 * PlayerProfile.dat. LoadProfile replaces MyProfile with the file's deserialized contents, or with
 * a new profile when no file exists; SaveProfile serializes MyProfile back to the file. Both
 * methods choose the folder by the same platform test, so loading reads from where saving wrote.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.UI;

public static class SaveManager 
{
    public static GameMode CurrentMode;
    public static PlayerProfile MyProfile = new PlayerProfile();

    public static void LoadProfile()
    {
        // Inside the Windows editor the file lives in the project's data folder; every other
        // platform uses the persistent data folder.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (File.Exists(Application.dataPath + "/PlayerProfile.dat"))
            {
                BinaryFormatter bf = new BinaryFormatter();
                using FileStream file = File.Open(Application.dataPath + "/PlayerProfile.dat", FileMode.Open);
                MyProfile = (PlayerProfile)bf.Deserialize(file);
                file.Close();
            }

            else
            {
                // Without a file, any profile already in memory is replaced by a new one.
                MyProfile = new PlayerProfile();
            }
        }

        else
        {
            if (File.Exists(Application.persistentDataPath + "/PlayerProfile.dat"))
            {
                BinaryFormatter bf = new BinaryFormatter();
                using FileStream file = File.Open(Application.persistentDataPath + "/PlayerProfile.dat", FileMode.Open);
                MyProfile = (PlayerProfile)bf.Deserialize(file);
                file.Close();
            }

            else
            {
                MyProfile = new PlayerProfile();
            }
        }
    }

    public static void SaveProfile()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            BinaryFormatter bf = new BinaryFormatter();
            // File.Create truncates an existing save before writing.
            FileStream file = File.Create(Application.dataPath + "/PlayerProfile.dat");
            bf.Serialize(file, MyProfile);
            file.Close();
        }

        else
        {
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Create(Application.persistentDataPath + "/PlayerProfile.dat");
            bf.Serialize(file, MyProfile);
            file.Close();
        }
    }
}
