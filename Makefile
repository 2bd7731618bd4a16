# Build, test and start DOP4 under Mono. Tests and the program run in a network namespace of
# their own with only loopback up, so nothing leaves this machine.
SHELL := /bin/bash
CONFIG ?= Debug
BIN := DOP4/bin/$(CONFIG)/net48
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
	XDG_CONFIG_HOME=$$(mktemp -d) $(LOOPBACK) timeout 1200 xvfb-run -a mono $(XUNIT) $(TESTS) -noshadow -parallel none

# The stand-in's module on a fixed port: a weight ramp 0 to 500 and down, one step a sample
STANDIN_PORT := 10001
MODBUS_PORT := 10502
WEIGHTS := $(shell seq -s, 0 5 500),$(shell seq -s, 495 -5 5)
start: build
	mkdir -p "$${XDG_CONFIG_HOME:-$$HOME/.config}/Quadevan & Zaltero/DOP 4L/Config"
	@$(LOOPBACK) bash -c 'stop() { kill $$(jobs -p); }; trap stop EXIT; for link in com rtu profibus; do socat pty,raw,echo=0,link=/tmp/dop4-$$link-dev pty,raw,echo=0,link=/tmp/dop4-$$link & done; sleep 1; \
	  mono $(STANDIN) --tcp $(STANDIN_PORT) --modbus $(MODBUS_PORT) --can 7000 --canindex $(BIN)/Tables/CanIndexInfo.txt \
	    --serial /tmp/dop4-com-dev --modbus-rtu /tmp/dop4-rtu-dev --profibus /tmp/dop4-profibus-dev --weights $(WEIGHTS) >/dev/null & \
	  echo "Device stand-in: in the Device Selector choose LanBus, IP address 127.0.0.1, TCP port $(STANDIN_PORT);"; \
	  echo "  or ModBus, port $(MODBUS_PORT); CanOpen, PCAN_USBBUS1; ComPort /tmp/dop4-com, ModBusRtu /tmp/dop4-rtu or ProfiBus /tmp/dop4-profibus"; \
	  cd $(BIN) && $(if $(DISPLAY),,xvfb-run -a) mono DOP4.exe'
