# Build, test and start DOP4 under Mono. Tests and the program run in a network namespace of
# their own with only loopback up, so nothing leaves this machine.
SHELL := /bin/bash
CONFIG ?= Debug
BIN := 001_DOP4/bin/$(CONFIG)/net48
TESTS := tests/DOP4.Tests/bin/$(CONFIG)/net48/DOP4.Tests.dll
STANDIN := stubs/DeviceStandIn/bin/$(CONFIG)/net48/DeviceStandIn.exe
XUNIT = $$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
LOOPBACK := unshare -n bash -c 'ip link set lo up && exec "$$0" "$$@"'
export MONO_IOMAP := all

.PHONY: deps build test start

deps:
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libgdiplus xvfb xauth socat iproute2 util-linux >/dev/null

build:
	dotnet build DOP4.sln -c $(CONFIG) -v q -nologo
	dotnet build tests/DOP4.Tests/DOP4.Tests.csproj -c $(CONFIG) -v q -nologo

test: build
	$(LOOPBACK) timeout 1200 xvfb-run -a mono $(XUNIT) $(TESTS) -noshadow -parallel none

start: build
	cd $(BIN) && $(LOOPBACK) $(if $(DISPLAY),,xvfb-run -a) mono DOP4.exe
