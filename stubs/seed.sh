# Seed step for the Windows machine the program expects; source it (". stubs/seed.sh").
# HOME and MONO_REGISTRY_PATH must already point at the run's own folders: Mono keeps HKCU under
# $HOME/.mono/registry and the other hives under $MONO_REGISTRY_PATH, a key being a folder.
# It sets the Windows environment variables the code reads, puts the launcher stand-ins on
# PATH, and creates the registry keys every Windows has that the code opens without creating.
stubs_dir=$(cd "$(dirname "${BASH_SOURCE:-$0}")" && pwd)
: "${HOME:?}" "${MONO_REGISTRY_PATH:?}"

# The variables the code expands are written as Windows writes them, with backslashes only:
# MONO_IOMAP=all takes "\" as the separator and a path rooted with "\". HOME, TMPDIR (xvfb-run
# and the program's temp folder) and mkdir keep the "/" forms.
win() { printf '%s' "$1" | tr / '\\'; }
export USERPROFILE="$(win "$HOME")"
export appdata="$(win "$HOME/AppData/Roaming")" APPDATA="$(win "$HOME/AppData/Roaming")"
export systemroot="$(win "$HOME/Windows")" windir="$(win "$HOME/Windows")" WINDIR="$(win "$HOME/Windows")"
export TMPDIR="$HOME/AppData/Local/Temp" TEMP="$HOME/AppData/Local/Temp" TMP="$HOME/AppData/Local/Temp"
export MONO_IOMAP=all
export PATH="$stubs_dir/bin:$PATH"
mkdir -p "$HOME/Downloads" "$HOME/AppData/Roaming" "$TMPDIR" "$HOME/Windows/Temp"

hkcu="$HOME/.mono/registry/CurrentUser"
hklm="$MONO_REGISTRY_PATH/LocalMachine"
for key in "$hkcu/software/microsoft/windows/currentversion/privacy" \
           "$hkcu/software/microsoft/windows/currentversion/run" \
           "$hkcu/software/microsoft/windows/currentversion/runonce" \
           "$hklm/software/microsoft/windows/currentversion/uninstall" \
           "$hklm/software/microsoft/windows/currentversion/run" \
           "$hklm/software/microsoft/windows/currentversion/runonce"; do
    mkdir -p "$key"
done

# Windows writes the first processor's identity at boot; here it comes from /proc/cpuinfo.
cpu="$hklm/hardware/description/system/centralprocessor/0"
if [ ! -f "$cpu/values.xml" ]; then
    field() { sed -n "s/^$1[[:space:]]*: //p" /proc/cpuinfo | head -n 1 | sed 's/&/\&amp;/g; s/</\&lt;/g; s/>/\&gt;/g'; }
    mkdir -p "$cpu"
    cat > "$cpu/values.xml" <<XML
<values>
<value name="ProcessorNameString"
type="string">$(field 'model name')</value>
<value name="VendorIdentifier"
type="string">$(field vendor_id)</value>
<value name="Identifier"
type="string">$(uname -m) Family $(field 'cpu family') Model $(field model) Stepping $(field stepping)</value>
</values>
XML
fi
