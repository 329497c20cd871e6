// Replacement for the community "encrypted player prefs" script: PlayerPrefs with a tamper check. Each value is
// stored as text under its key, with an MD5 of key, value and a fixed salt under a second key; a value whose check
// is missing or does not match counts as absent (HasKey false, Get answers the default). No network.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class EncryptedPlayerPrefs
{
	const string Sal = "pl4g-1ns-s4lt";

	static string ClaveCheck(string key)
	{
		return key + "#check";
	}

	static string Check(string key, string value)
	{
		byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(key + "|" + value + "|" + Sal));
		return Convert.ToHexString(hash).ToLowerInvariant();
	}

	static void Guardar(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
		PlayerPrefs.SetString(ClaveCheck(key), Check(key, value));
	}

	public static bool HasKey(string key)
	{
		return PlayerPrefs.HasKey(key) && PlayerPrefs.HasKey(ClaveCheck(key))
			&& PlayerPrefs.GetString(ClaveCheck(key)) == Check(key, PlayerPrefs.GetString(key));
	}

	public static void SetInt(string key, int value)
	{
		Guardar(key, value.ToString(CultureInfo.InvariantCulture));
	}

	public static int GetInt(string key, int defaultValue)
	{
		int valor;
		if (HasKey(key) && int.TryParse(PlayerPrefs.GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor))
			return valor;
		return defaultValue;
	}

	public static void SetString(string key, string value)
	{
		Guardar(key, value);
	}

	public static string GetString(string key)
	{
		return HasKey(key) ? PlayerPrefs.GetString(key) : string.Empty;
	}
}
