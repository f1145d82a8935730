/*
 * Takes a snapshot of how a population splits into health categories and derives shares and
 * display strings from the counts. Each constructor gathers counts from one source (a world, a
 * country or game stats) into a map whose keys depend on the type. Standard uses Healthy, Infected
 * and Dead, Necroa adds Zombie, and Simian uses the three Ape entries. Initialise then sums the
 * total and builds fractional shares, a version with tiny shares raised to 1%, and one-decimal
 * percentage strings, all fixed at construction.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Population
{
	#region Enums

	public enum Demographic
	{
		Healthy,
		Infected,
		Zombie,
		Dead,
		ApeWild,
		ApeIntelligent,
		ApeDead
	}
	
	public enum Type
	{
		Standard,
		Necroa,
		Simian
	}
	
	#endregion
	
	#region Properties
	
	public Type Type_ { get; set; }
	
	public ulong Total { get; private set; }
	
	public Dictionary<Demographic, ulong> Totals { get; private set; }
	
	public Dictionary<Demographic, float> Percentages { get; private set; }
	
	public Dictionary<Demographic, float> Fudged { get; private set; }
	
	public Dictionary<Demographic, string> Abbreviated { get; private set; }
	
	#endregion
	
	public Population(Dictionary<Demographic, ulong> population, Type type)
	{
		Initialise(population, type);
	}
	
	/// <summary>
	/// World counts come from the local network player's disease. Healthy is whatever remains after
	/// the other categories are subtracted from the world total.
	/// </summary>
	public Population(World world, Type type)
	{
		Dictionary<Demographic, ulong> map = null;

		Disease disease = CNetworkManager.network.localPlayer.disease;

		if (type == Type.Standard)
		{
			ulong totalPopulation = (ulong)world.totalPopulation;
			ulong totalInfected = (ulong) disease.GetCurrentTotalInfected();
			ulong totalDead = (ulong) disease.GetCurrentTotalKilled();
			
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, totalPopulation - totalInfected - totalDead);
			map.Add(Demographic.Infected, totalInfected);
			map.Add(Demographic.Dead, totalDead);
		}
		else if (type == Type.Necroa)
		{
			ulong totalPopulation = (ulong)world.totalPopulation;
			ulong totalInfected = (ulong) disease.GetCurrentTotalInfected();
			ulong totalZombie = (ulong) disease.GetCurrentTotalZombie();
			ulong totalDead = (ulong) disease.GetCurrentTotalKilled();
			
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, totalPopulation - totalInfected - totalZombie - totalDead);
			map.Add(Demographic.Infected, totalInfected);
			map.Add(Demographic.Zombie, totalZombie);
			map.Add(Demographic.Dead, totalDead);
		}
		else if (type == Type.Simian)
		{
			ulong totalPopulation = (ulong)world.apeTotalPopulation;
			ulong totalInfected = (ulong) disease.GetCurrentTotalInfectedApes(false);
			ulong totalDead = (ulong) disease.GetCurrentTotalDeadApes(false);
			
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.ApeWild, totalPopulation - totalInfected - totalDead);
			// ApeIntelligent is filled from the infected ape count.
			map.Add(Demographic.ApeIntelligent, totalInfected);
			map.Add(Demographic.ApeDead, totalDead);
		}
		
		Initialise(map, type);
	}
	
	public Population(Country country, Type type)
	{
		Dictionary<Demographic, ulong> map = null;
		
		if (type == Type.Standard)
		{
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, (ulong) country.mData.healthyPopulation);
			map.Add(Demographic.Infected, (ulong) country.mData.totalInfected);
			map.Add(Demographic.Dead, (ulong) country.mData.deadPopulation);
		}
		else if (type == Type.Necroa)
		{
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, (ulong) country.mData.healthyPopulation);
			map.Add(Demographic.Infected, (ulong) country.mData.totalInfected);
			map.Add(Demographic.Zombie, (ulong) country.mData.totalZombie);
			map.Add(Demographic.Dead, (ulong) country.mData.deadPopulation);
		}
		else if (type == Type.Simian)
		{
			// Per-country ape counts come from the local disease record that the interface
			// manager's disease returns for this country.
			Disease disease = CInterfaceManager.Instance.mpDisease;
			LocalDiseaseData localDiseaseData = disease.GetOrCreateLocalDisease(country).mData;

			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.ApeWild, (ulong) localDiseaseData.apeHealthyPopulation);
			map.Add(Demographic.ApeIntelligent, (ulong) localDiseaseData.apeInfectedPopulation);
			map.Add(Demographic.ApeDead, (ulong) localDiseaseData.apeDeadPopulation); 
		}
		
		Initialise(map, type);
	}
	
	public Population(IGame.GameStats stats, Type type)
	{
		Dictionary<Demographic, ulong> map = null;
		
		if (type == Type.Standard)
		{
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, stats.totalHealthy);
			map.Add(Demographic.Infected, stats.totalInfected);
			map.Add(Demographic.Dead, stats.totalDead);
		}
		else if (type == Type.Necroa)
		{
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.Healthy, stats.totalHealthy);
			map.Add(Demographic.Infected, stats.totalInfected);
			map.Add(Demographic.Zombie, stats.totalZombie);
			map.Add(Demographic.Dead, stats.totalDead);
		}
		else if (type == Type.Simian)
		{
			map = new Dictionary<Demographic, ulong>();
			map.Add(Demographic.ApeWild, stats.apeTotalHealthy);
			map.Add(Demographic.ApeIntelligent, stats.apeTotalInfected);
			map.Add(Demographic.ApeDead, stats.apeTotalDead);
		}
		
		Initialise(map, type);
	}
	
	/// <summary>
	/// Total starts at zero for a new instance and adds up every count. The derived maps must
	/// follow in this order, because the fudged and abbreviated maps both read Percentages.
	/// </summary>
	private void Initialise(Dictionary<Demographic, ulong> population, Type type)
	{
		Type_ = type;
		Totals = population;
		
		var populations = Totals.Values;
		foreach (ulong p in populations)
		{
			Total += p;
		}
		
		ComputePercentages();
		Fudged = FudgedPercentages(0.01f);
		Abbreviated = AbbreviatedPercentages(1);
	}
	
	/// <summary>
	/// Shares are fractions from 0 to 1, not 0 to 100. A zero total gives every category 0, so no
	/// division by zero happens.
	/// </summary>
	private void ComputePercentages()
	{
		Percentages = new Dictionary<Demographic, float>();
		
		foreach (KeyValuePair<Demographic, ulong> t in Totals)
		{
			var kvp = t;
			
			if (Total > 0)
			{
				Percentages[kvp.Key] = (float) kvp.Value / Total;
			}
			else
			{
				Percentages[kvp.Key] = 0.0f;
			}
		}
	}
	
	/// <summary>
	/// Raises each nonzero share below the minimum up to the minimum, then takes the added amount
	/// evenly from shares above the minimum, dividing by the count of entries not raised. Example
	/// with minimum 0.01 and shares 0.995, 0.004 and 0.001: the two small shares become 0.01,
	/// redistribution is 0.006 + 0.009 = 0.015, count is 1, and 0.995 drops to 0.98.
	/// </summary>
	public Dictionary<Demographic, float> FudgedPercentages(float minimum)
	{
		Dictionary<Demographic, float> map = new Dictionary<Demographic, float>();
		
		float redistribution = 0.0f;
		int count = 0;
		
		foreach (Demographic d in Totals.Keys)
		{
			float percentage = Percentages[d];
			
			if (0.0f < percentage && percentage < minimum)
			{
				// The percentage is greater than zero, but under the minimum allowed percent ...
				// We define the missing percentage as the redistribution percentage ...
				// We then add the minimum percentage into the map ...
				redistribution += (minimum - percentage);
				map[d] = minimum;
			}
			else
			{
				// Count the valid percentages for redistribution ...
				// We insert the valid percentage into the map too ...
				count++;
				map[d] = percentage;
			}
		}
		
		foreach (Demographic d in Totals.Keys)
		{
			if (map[d] > minimum)
			{
				// If the percentage is greater than the minimum percentage, we redistribute it ...
				map[d] -= (redistribution / count);
			}
		}
		
		return map;
	}
	
	/// <summary>
	/// Formats shares as percentages with the given number of decimals and marks values that would
	/// round to an edge. With 1 decimal, threshold is 10^-1 / 100 = 0.001 and the format is
	/// "{0}{1:F1}". A 0.9995 share of a partial total shows "&gt; 99.9", a nonzero 0.0004 share
	/// shows "&lt; 0.1", and 0.2534 shows "25.3".
	/// </summary>
	public Dictionary<Demographic, string> AbbreviatedPercentages(int decimalPlaces)
	{
		Dictionary<Demographic, string> abbreviations = new Dictionary<Demographic, string>();
		
		float threshold = Mathf.Pow(10.0f, -decimalPlaces)/100.0f;
		string formatSpecifier = string.Format("{{0}}{{1:F{0}}}", decimalPlaces);
		
		foreach (Demographic d in Totals.Keys)
		{
			ulong t = Totals[d];
			float p = Percentages[d];
			
			string prefix;
			
			// Total > t leaves out a category holding everyone, so it prints 100.0 with no prefix.
			// Likewise 0 < t below lets a true zero print 0.0.
			if (Total > t && p > (1.0f - threshold))
			{
				// Upper boundary condition ...
				prefix = "> ";
				p = 1.0f - threshold;
			}
			else if (0 < t && p < threshold)
			{
				// Lower boundary condition ...
				prefix = "< ";
				p = threshold;
			}
			else
			{
				prefix = "";
			}
			
			abbreviations[d] = string.Format(formatSpecifier, prefix, p * 100.0f);
		}
		
		return abbreviations;
	}
}
