/*
 * Runs the editor form's hero-ability and hero pages, and also holds the handlers that mark each
 * editor section as changed. Each section keeps a change flag: 0 means the fields match the stored
 * entry, 1 means there are unsaved edits, and 2 means a cancel has just reselected the old entry,
 * so the next selection event is skipped and the flag goes back to 1. Selecting a list entry
 * copies the saver's fields into the controls and keeps that saver in the list's Tag. The Add and
 * Modify buttons copy the controls back into a HeroSaver that is held both in library.heroes and
 * in heroesListBox. The assign, remove and modified handlers only edit the working lists or set
 * flags to 1.
 */
namespace MiviTro
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Runtime.Serialization.Formatters.Binary;
	
	using PoRoBaDLLPC;
	
	public partial class EditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each file name is joined to the game root directory by plain string concatenation, with
		/// no separator added between them.
		/// </summary>
		static private string CAMPAIGN_FILE_PATH=
			PoRoBaDLLPC.Loader.getGameRootDirectory()+"test1.cam";
		static private string DATA_FILE_PATH=
			PoRoBaDLLPC.Loader.getGameRootDirectory()+"test1.dat";
		
		static private int LOAD_MAP_NUMBER=1;

		/// <summary>
		/// Loads the selected hero ability into the edit fields, first asking before unsaved edits
		/// (flag 1) would be overwritten.
		/// </summary>
		private void heroAbilityListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Setting the selection to -1 in the cancel path below fires this handler again, and
			// this check ends that call at once.
			if(this.heroAbilityListBox.SelectedIndex<0) return;

			// The prompt appears only when the flag is 1; with 0 there is nothing to lose, and
			// with 2 the branch below takes over.
			if(changedHeroAbility==1 &&
				MessageBox.Show(this,"all changes will be lost!\nok?","warning",
				MessageBoxButtons.OKCancel)!=System.Windows.Forms.DialogResult.OK)
			{
				// On cancel the list selection has already moved, so the entry the fields were
				// loaded from, which the list's Tag keeps, is searched for and reselected; if it
				// is no longer listed, no entry stays selected and the fields keep the unsaved edits.
				for(int n=0;n<this.heroAbilityListBox.Items.Count;n++)
				{
					if(this.heroAbilityListBox.Items[n]==this.heroAbilityListBox.Tag)
					{
						// The flag must be 2 before SelectedIndex is set, because that assignment
						// re-enters this handler; the nested call then skips the prompt and the
						// reload and restores 1. With the flag still at 1, the nested call would
						// prompt again.
						this.changedHeroAbility=2;
						this.heroAbilityListBox.SelectedIndex=n;
						return;
					}
				}

				this.heroAbilityListBox.SelectedIndex=-1;
				return;
			}

			if(this.changedHeroAbility==2)
			{
				this.changedHeroAbility=1;
				return;
			}

			// The list index is used directly into library.heroAbilities, so the list box must
			// list the abilities in the same order as that collection.
			HeroAbilitySaver tempSaver=(HeroAbilitySaver)library.heroAbilities[this.heroAbilityListBox.SelectedIndex];


			// The Tag holds the chosen ActionSaver itself, and the Text shows only its name or a
			// placeholder when there is none.
			this.heroAbilitySelectedAction.Tag=tempSaver.action;

			if(tempSaver.action!=null)
				this.heroAbilitySelectedAction.Text=tempSaver.action.name;
			else
				this.heroAbilitySelectedAction.Text="-none selected-";

			this.heroAbilitySelectedCharakter.Tag=tempSaver.charakter;

			if(tempSaver.charakter!=null)
				this.heroAbilitySelectedCharakter.Text=tempSaver.charakter.name;
			else
				this.heroAbilitySelectedCharakter.Text="-none selected-";

			this.heroAbilityDescription.Text=tempSaver.description;
			this.heroAbilityFarSee.Checked=tempSaver.farSee;
			this.heroAbilityImageShow.Tag=tempSaver.initiatorEffect;

			this.updatePic(this.heroAbilityImageShow);

			this.heroAbilityName.Text=tempSaver.name;
			this.heroAbilityCharsCount.Value=tempSaver.numberOfSummons;
			this.heroAbilityRange.Value=tempSaver.range;
			this.heroAbilityRecoveryTurns.Value=tempSaver.recoveryTime;
			this.heroAbilitySeeThru.Checked=tempSaver.seeThru;

			this.heroAbilitySummon.Checked=tempSaver.summoning;
			this.heroAbilityDuration.Value=tempSaver.summoningDuration;
			this.heroAbilityAction.Checked=tempSaver.unleashing;
			// Remembers which saver the fields came from, so a later cancel can find that entry
			// and reselect it.
			this.heroAbilityListBox.Tag=tempSaver;

			// The flag is cleared only after every field is filled, so a change handler fired
			// while filling them cannot leave the flag at 1.
			this.changedHeroAbility=0;
		}

		private void butHeroAbilityTakeThisAction_Click(object sender, System.EventArgs e)
		{
			if(this.heroAbilityAvailableActions.SelectedIndex<0) return;
			
			// Only the form fields change here; the stored ability stays as it was, and the flag
			// marks the difference.
			this.heroAbilitySelectedAction.Tag=(ActionSaver)this.heroAbilityAvailableActions.SelectedItem;
			this.heroAbilitySelectedAction.Text=((ActionSaver)this.heroAbilityAvailableActions.SelectedItem).name;

			this.changedHeroAbility=1;
		}

		private void butHeroAbilityTakeThisCharakter_Click(object sender, System.EventArgs e)
		{
			if(this.heroAbilityAvailableChars.SelectedIndex<0) return;

			this.heroAbilitySelectedCharakter.Tag=(CharakterSaver)this.heroAbilityAvailableChars.SelectedItem;
			this.heroAbilitySelectedCharakter.Text=((CharakterSaver)this.heroAbilityAvailableChars.SelectedItem).name;

			this.changedHeroAbility=1;
		}

		private void butHeroAddAbility_Click(object sender, System.EventArgs e)
		{
			if(this.heroAvailableAbilities.SelectedIndex<0) return;

			// The duplicate test compares entries with Equals, so an ability is refused when an
			// entry equal to it is already assigned.
			for(int n=0;n<this.heroAssignedAbilities.Items.Count;n++)
				if(this.heroAvailableAbilities.SelectedItem.Equals(this.heroAssignedAbilities.Items[n])) 
				{
					MessageBox.Show("This ability is already assigned to this hero!\n\n...aborted.");
					return;
				}

			this.heroAssignedAbilities.Items.Add(this.heroAvailableAbilities.SelectedItem);
			this.changedHero=1;

		}

		private void butHeroRemoveAbility_Click(object sender, System.EventArgs e)
		{
			if(this.heroAssignedAbilities.SelectedIndex<0) return;

			// This removes the entry only from the working list; the hero's saved abilities change
			// only on Add or Modify.
			this.heroAssignedAbilities.Items.RemoveAt(this.heroAssignedAbilities.SelectedIndex);
			this.changedHero=1;
		}

		private void butHeroAddItem_Click(object sender, System.EventArgs e)
		{
			if(this.heroAvailableItems.SelectedIndex<0) return;

			for(int n=0;n<this.heroAssignedItems.Items.Count;n++)
				if(this.heroAvailableItems.SelectedItem.Equals(this.heroAssignedItems.Items[n])) 
				{
					MessageBox.Show("This item is already assigned to this hero!\n\n...aborted.");
					return;
				}


			this.heroAssignedItems.Items.Add(this.heroAvailableItems.SelectedItem);
			this.changedHero=1;
		}

		private void butHeroRemoveItem_Click(object sender, System.EventArgs e)
		{
			if(this.heroAssignedItems.SelectedIndex<0) return;

			this.heroAssignedItems.Items.RemoveAt(this.heroAssignedItems.SelectedIndex);
			this.changedHero=1;
		}

		private void butAddAsNewHero_Click(object sender, System.EventArgs e)
		{
			// The base charakter and the picture come from the controls' Tags, which stay null
			// until something has been picked.
			HeroSaver tempSaver=new HeroSaver();

			tempSaver.name=this.heroName.Text;
			tempSaver.description=this.heroDescription.Text;
			tempSaver.maxAbilityCount=(short)this.heroMaxAbilitieCount.Value;
			tempSaver.basicCharakter=(CharakterSaver)this.heroBaseCharakter.Tag;
			tempSaver.detailPic=(GAPIimageSaver)this.heroDetailImage.Tag;

			// Fresh ArrayLists are filled, so later list-box edits do not alter the stored hero,
			// although the ability and item objects are shared.
			tempSaver.abilities=new ArrayList();
			for(int n=0;n<this.heroAssignedAbilities.Items.Count;n++)
				tempSaver.abilities.Add(this.heroAssignedAbilities.Items[n]);

			tempSaver.items=new ArrayList();
			for(int n=0;n<this.heroAssignedItems.Items.Count;n++)
				tempSaver.items.Add(this.heroAssignedItems.Items[n]);


			// checkForCorrectness returns "" when the hero is acceptable; any other text is the
			// problem, and it is fetched a second time for the message.
			if(!tempSaver.checkForCorrectness().Equals("")) // uhoh...!
			{
				MessageBox.Show("Warning:\n"+tempSaver.checkForCorrectness()+"\n...aborted!");
				return;
			}

			// The flag is cleared only after the check, so a rejected add keeps its edits unsaved
			// and switching heroes still warns.
			this.changedHero=0;

			// The hero is appended to both collections, which keeps the list-box index equal to
			// the library.heroes index that delete relies on.
			this.library.heroes.Add(tempSaver);
			this.heroesListBox.Items.Add(tempSaver);

		}

		private void butModifyHero_Click(object sender, System.EventArgs e)
		{
			if(this.heroesListBox.SelectedIndex<0) return;

			// Fields are written into the selected object before the check, so a failing check
			// still leaves the changes applied, with only a warning. For heroes added by
			// butAddAsNewHero, this is the same object that is held in library.heroes.
			HeroSaver tempSaver=(HeroSaver)this.heroesListBox.SelectedItem;

			tempSaver.name=this.heroName.Text;
			tempSaver.description=this.heroDescription.Text;
			tempSaver.maxAbilityCount=(short)this.heroMaxAbilitieCount.Value;
			tempSaver.basicCharakter=(CharakterSaver)this.heroBaseCharakter.Tag;
			tempSaver.detailPic=(GAPIimageSaver)this.heroDetailImage.Tag;

			tempSaver.abilities=new ArrayList();
			for(int n=0;n<this.heroAssignedAbilities.Items.Count;n++)
				tempSaver.abilities.Add(this.heroAssignedAbilities.Items[n]);

			tempSaver.items=new ArrayList();
			for(int n=0;n<this.heroAssignedItems.Items.Count;n++)
				tempSaver.items.Add(this.heroAssignedItems.Items[n]);


			if(!tempSaver.checkForCorrectness().Equals("")) // uhoh...!
			{
				MessageBox.Show("Warning:\n"+tempSaver.checkForCorrectness()+"\n...modified anyways!");
			}

			this.changedHero=0;
			// The entry object was changed in place; it is set into the list box again, so the
			// list shows a changed name.
			this.heroesListBox.Items[this.heroesListBox.SelectedIndex]=tempSaver;
		}

		private void heroesListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroesListBox.SelectedIndex<0) return;

			// Uses the same 0/1/2 protocol as the ability list; on cancel the hero the form was
			// loaded from is found again by the list's Tag.
			if(changedHero==1 &&
				MessageBox.Show(this,"all changes will be lost!\nok?","warning",
				MessageBoxButtons.OKCancel)!=System.Windows.Forms.DialogResult.OK)
			{
				for(int n=0;n<this.heroesListBox.Items.Count;n++)
				{
					if(this.heroesListBox.Items[n]==this.heroesListBox.Tag)
					{
						this.changedHero=2;
						this.heroesListBox.SelectedIndex=n;
						return;
					}
				}
				this.heroesListBox.SelectedIndex=-1;
				return;
			}

			if(this.changedHero==2)
			{
				this.changedHero=1;
				return;
			}

			// Copies the selected hero into the fields; the working lists are rebuilt from the
			// hero's own ArrayLists.
			HeroSaver tempSaver=(HeroSaver)this.heroesListBox.SelectedItem;

			this.heroName.Text=tempSaver.name;
			this.heroDescription.Text=tempSaver.description;
			this.heroMaxAbilitieCount.Value=tempSaver.maxAbilityCount;
			this.heroBaseCharakter.Tag=tempSaver.basicCharakter;
			// Modify keeps a hero without a base charakter after a warning, so it may be null here.
			if(tempSaver.basicCharakter!=null)
				this.heroBaseCharakter.Text=""+tempSaver.basicCharakter.name;
			else
				this.heroBaseCharakter.Text="- none selected -";
			this.heroDetailImage.Tag=tempSaver.detailPic;

			this.updatePic(this.heroDetailImage);
			this.heroesListBox.Tag=tempSaver;
			this.changedHero=0;


			// Clearing before refilling stops the previous hero's abilities and items from
			// carrying over into this one.
			this.heroAssignedAbilities.Items.Clear();
			for(int n=0;n<tempSaver.abilities.Count;n++)
				this.heroAssignedAbilities.Items.Add(tempSaver.abilities[n]);

			this.heroAssignedItems.Items.Clear();
			for(int n=0;n<tempSaver.items.Count;n++)
				this.heroAssignedItems.Items.Add(tempSaver.items[n]);
		}

		private void butHeroBaseOnSelectedCharakter_Click(object sender, System.EventArgs e)
		{
			if(this.heroBaseCharakters.SelectedIndex<0) return;
			
			// The Tag keeps the CharakterSaver object that the Add and Modify buttons store as the
			// base charakter.
			this.heroBaseCharakter.Tag=this.heroBaseCharakters.SelectedItem;
			this.heroBaseCharakter.Text=((CharakterSaver)this.heroBaseCharakter.Tag).name;

			this.changedHero=1;
		}

		private void heroBaseCharakters_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroBaseCharakters.SelectedIndex<0) return;

			// heroDescriptor is shared by all five lists here, so it shows the description of
			// whichever list was clicked last.
			this.heroDescriptor.Text=((CharakterSaver)this.heroBaseCharakters.SelectedItem).getDescription();
		}

		private void heroAvailableAbilities_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroAvailableAbilities.SelectedIndex<0) return;

			this.heroDescriptor.Text=((HeroAbilitySaver)this.heroAvailableAbilities.SelectedItem).getDescription();
		}

		private void heroAvailableItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroAvailableItems.SelectedIndex<0) return;

			this.heroDescriptor.Text=((HeroItemSaver)this.heroAvailableItems.SelectedItem).getDescription();
		}

		private void heroAssignedAbilities_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroAssignedAbilities.SelectedIndex<0) return;

			this.heroDescriptor.Text=((HeroAbilitySaver)this.heroAssignedAbilities.SelectedItem).getDescription();
		}

		private void heroAssignedItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.heroAssignedItems.SelectedIndex<0) return;

			this.heroDescriptor.Text=((HeroItemSaver)this.heroAssignedItems.SelectedItem).getDescription();
		}

		private void heroDetailImage_Click(object sender, System.EventArgs e)
		{
			// The image is requested at the detail pixel size, and the flag is set after the call
			// whatever it picked.
			this.getStaticGapiImage(this.heroDetailImage,Constants.DETAIL_PIXELS_H,Constants.DETAIL_PIXELS_V);
			this.changedHero=1;
		}

		private void butDeleteHero_Click(object sender, System.EventArgs e)
		{
			if(this.heroesListBox.SelectedIndex<0) return;

			// The library entry is removed first because SelectedIndex is read again on the next
			// line; removing the list-box item first would change that index. No prompt is shown,
			// and changedHero is not touched.
			this.library.heroes.RemoveAt(this.heroesListBox.SelectedIndex);
			this.heroesListBox.Items.RemoveAt(this.heroesListBox.SelectedIndex);

		}


		private void actionModified(object sender, System.EventArgs e)
		{
			// Each of these handlers only sets its section's flag to 1; the flag returns to 0 in
			// that section's select, add or modify code, as the hero handlers above do.
			this.changedAction=1;
		}

		private void tileTypeModified(object sender, System.EventArgs e)
		{
			this.changedTileType=1;
		}

		private void tempEffectModified(object sender, System.EventArgs e)
		{
			this.changedTempEffect=1;
		}

		private void charakterModified(object sender, System.EventArgs e)
		{
			this.changedCharakter=1;
		}

        private void modifiedHeroAbility(object sender, System.EventArgs e)
        {
            this.changedHeroAbility=1;
        }

        private void mapEventModified(object sender, System.EventArgs e)
		{
			this.changedMapEvent=1;
		}

        private void mapModified(object sender, System.EventArgs e)
		{
            this.changedMap=1;
		}

		private void heroModified(object sender, System.EventArgs e)
		{
            this.changedHero=1;
		}

		private void heroItemModified(object sender, System.EventArgs e)
		{
            this.changedHeroItem=1;
		}

		private void campaignModified(object sender, System.EventArgs e)
		{
            this.changedCampaign=1;
		}
	}
}
